/*
 * Fetches progress for an install already under way: given a CatalogPackage and a
 * PackageCatalogInfo, slot 6 returns an async operation with progress for that package's install.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageManager2Methods
    {
        internal static global::System.Guid IID { get; } = new("5045fccd-cc32-5ac5-aee1-17d2dd19cd34");

        internal static unsafe global::Windows.Foundation.IAsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress> GetInstallProgress(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.CatalogPackage package, global::Microsoft.Management.Deployment.PackageCatalogInfo catalogInfo)
        {
            nint __retval = default;
            // Each argument passes its wrapper's native pointer; a non-projected object makes the
            // cast throw InvalidCastException.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, global::WinRT.MarshalInterfaceHelper<object>.GetAbi(((global::WinRT.IWinRTObject)package)?.NativeObject), global::WinRT.MarshalInterfaceHelper<object>.GetAbi(((global::WinRT.IWinRTObject)catalogInfo)?.NativeObject), &__retval));
            global::System.GC.KeepAlive(_obj);
            global::System.GC.KeepAlive(package);
            // Both wrappers are kept alive until the native call returns, since only their raw
            // pointers crossed.
            global::System.GC.KeepAlive(catalogInfo);
            // The result has the same type as InstallPackageAsync's, so it can be awaited the same
            // way.
            return global::WinRT.AsyncOperationWithProgress<global::Microsoft.Management.Deployment.InstallResult, global::Microsoft.Management.Deployment.InstallProgress>.Attach(__retval);
        }
    }
}
