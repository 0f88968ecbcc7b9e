/*
 * Calls the native catalog-package interface through fixed vtable slots 6 to 11 and converts each
 * result to its managed form. Each wrapper follows the same order: call the slot with an out
 * pointer, throw on a failing HRESULT, keep the wrapper reachable past the call, then convert the
 * out value. Identity and name come back as strings, and the installed version as a
 * PackageVersionInfo. Available versions come back as a read-only list of PackageVersionId. Any of
 * those ids can be passed back into GetPackageVersionInfo to fetch the full version info.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class ICatalogPackageMethods
    {
        internal static global::System.Guid IID { get; } = new("833f5034-30cd-5e8b-9c0d-3e74ccefa71d");

        internal static unsafe string get_Id(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Slot 6 is the first slot past the six inherited IUnknown and IInspectable entries,
            // so the first declared member lands there.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            // Holds the wrapper alive until the native call returns, so its finalizer cannot
            // release the native object mid-call.
            global::System.GC.KeepAlive(_obj);
            // Attach takes over the returned native string and converts it, so no separate release
            // is needed here.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_Name(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageVersionInfo get_InstalledVersion(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach wraps the returned pointer in the projected PackageVersionInfo class.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageVersionInfo>.Attach(__retval);
        }

        internal static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageVersionId> get_AvailableVersions(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[9](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The caller gets a read-only view over the native vector of version ids.
            return global::WinRT.VectorView<global::Microsoft.Management.Deployment.PackageVersionId>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageVersionInfo GetPackageVersionInfo(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageVersionId versionKey)
        {
            nint __retval = default;
            // The explicit cast throws InvalidCastException for an object that is not a WinRT
            // projected object; a null key passes the cast, and ?. turns it into a null reference
            // for GetAbi.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, nint*, int>**)_obj.ThisPtr)[10](_obj.ThisPtr, global::WinRT.MarshalInterfaceHelper<object>.GetAbi(((global::WinRT.IWinRTObject)versionKey)?.NativeObject), &__retval));
            global::System.GC.KeepAlive(_obj);
            // Only the raw pointer of versionKey was passed, so its wrapper must stay alive until
            // the native call has used it.
            global::System.GC.KeepAlive(versionKey);
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageVersionInfo>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.CheckInstalledStatusResult CheckInstalledStatus(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[11](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Returns a result object whose per-installer details are read through
            // ICheckInstalledStatusResultMethods.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CheckInstalledStatusResult>.Attach(__retval);
        }
    }
}
