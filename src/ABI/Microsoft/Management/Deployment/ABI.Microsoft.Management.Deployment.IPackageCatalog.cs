/*
 * Wraps a connected package catalog: reading its PackageCatalogInfo and running FindPackages with
 * a FindPackagesOptions object. The search result carries the matches and status read through
 * IFindPackagesResultMethods.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageCatalogMethods
    {
        internal static global::System.Guid IID { get; } = new("defa6252-c1f5-5a48-9877-c791ef759755");

        internal static unsafe global::Microsoft.Management.Deployment.PackageCatalogInfo get_Info(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach wraps the returned pointer in a projected PackageCatalogInfo.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalogInfo>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.FindPackagesResult FindPackages(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.FindPackagesOptions options)
        {
            nint __retval = default;
            // The explicit cast throws InvalidCastException for an object that is not a WinRT
            // projected object; null options pass the cast and reach GetAbi as a null reference.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, global::WinRT.MarshalInterfaceHelper<object>.GetAbi(((global::WinRT.IWinRTObject)options)?.NativeObject), &__retval));
            global::System.GC.KeepAlive(_obj);
            // Only the raw pointer of options crossed, so the wrapper must outlive the native
            // search call.
            global::System.GC.KeepAlive(options);
            // The search runs synchronously inside the native call; the result is ready once
            // Attach returns.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.FindPackagesResult>.Attach(__retval);
        }
    }
}
