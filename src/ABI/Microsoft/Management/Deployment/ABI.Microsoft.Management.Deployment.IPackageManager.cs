/*
 * Wraps the entry points of the native package manager. It can list catalogs, look one up by
 * predefined kind, local kind or name, build a composite catalog from options, and start an
 * install. Every lookup returns a PackageCatalogReference, whose Connect wrapper yields a
 * ConnectResult holding the PackageCatalog that FindPackages runs on. The CatalogPackage found
 * there, with an InstallOptions object, is what InstallPackageAsync takes. That call returns an
 * async operation with progress at once, and the install finishes later, when that operation
 * completes.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageManagerMethods
    {
        internal static global::System.Guid IID { get; } = new("1b9939af-586d-5626-aa20-a97363c02b29");

        internal static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageCatalogReference> GetPackageCatalogs(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Slot 6 is the first slot past the six inherited IUnknown and IInspectable entries.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The caller gets a read-only view over the native list of catalog references.
            return global::WinRT.VectorView<global::Microsoft.Management.Deployment.PackageCatalogReference>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageCatalogReference GetPredefinedPackageCatalog(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PredefinedPackageCatalog predefinedPackageCatalog)
        {
            nint __retval = default;
            // The catalog kind is passed as its int value; a value the native side rejects
            // surfaces as a thrown exception from the failing HRESULT.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, (int)predefinedPackageCatalog, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalogReference>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageCatalogReference GetLocalPackageCatalog(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.LocalPackageCatalog localPackageCatalog)
        {
            nint __retval = default;
            // Same pattern as the predefined lookup, but with the LocalPackageCatalog enum and
            // slot 8.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int, nint*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, (int)localPackageCatalog, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalogReference>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageCatalogReference GetPackageCatalogByName(global::WinRT.IObjectReference _obj, string catalogName)
        {
            // The name becomes a native string that lives until the method returns, which covers
            // the native call.
            using var __catalogName = global::WinRT.MarshalString.CreateMarshaler(catalogName);
            nint __retval = default;
            // A failing HRESULT throws before __retval is read.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, nint*, int>**)_obj.ThisPtr)[9](_obj.ThisPtr, __catalogName.Abi, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalogReference>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageCatalogReference CreateCompositePackageCatalog(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CreateCompositePackageCatalogOptions options)
        {
            nint __retval = default;
            // The explicit cast throws InvalidCastException for an object that is not a WinRT
            // projected object; null options reach GetAbi as a null reference.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, nint*, int>**)_obj.ThisPtr)[10](_obj.ThisPtr, global::WinRT.MarshalInterfaceHelper<object>.GetAbi(((global::WinRT.IWinRTObject)options)?.NativeObject), &__retval));
            global::System.GC.KeepAlive(_obj);
            // Only the raw pointer was passed, so the options wrapper must outlive the native
            // call.
            global::System.GC.KeepAlive(options);
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalogReference>.Attach(__retval);
        }

        internal static unsafe global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> InstallPackageAsync(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.InstallOptions options)
        {
            nint __retval = default;
            // Both arguments cross as raw native pointers of their projected wrappers, after the
            // same cast and null handling as the single-argument calls.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, nint, nint*, int>**)_obj.ThisPtr)[11](_obj.ThisPtr, global::WinRT.MarshalInterfaceHelper<object>.GetAbi(((global::WinRT.IWinRTObject)package)?.NativeObject), global::WinRT.MarshalInterfaceHelper<object>.GetAbi(((global::WinRT.IWinRTObject)options)?.NativeObject), &__retval));
            global::System.GC.KeepAlive(_obj);
            global::System.GC.KeepAlive(package);
            // package and options must both stay alive until the native call has taken what it
            // needs from their pointers.
            global::System.GC.KeepAlive(options);
            // The returned object is an IAsyncOperationWithProgress; awaiting it yields the
            // InstallResult, and progress reports arrive as InstallProgress values.
            return global::WinRT.AsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>.Attach(__retval);
        }
    }
}
