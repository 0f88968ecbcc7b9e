/*
 * Wraps a catalog reference that is not yet connected: its PackageCatalogInfo from slot 6, and
 * Connect at slot 7. Connect returns a ConnectResult whose status and connected PackageCatalog are
 * read through IConnectResultMethods.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageCatalogReferenceMethods
    {
        internal static global::System.Guid IID { get; } = new("f50b7077-30b2-572d-8a7b-a399477dfbc8");

        internal static unsafe global::Microsoft.Management.Deployment.PackageCatalogInfo get_Info(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The info is available before connecting, since it comes from the reference itself.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalogInfo>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.ConnectResult Connect(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // The connection is made synchronously inside the native call; a failing HRESULT
            // throws, while other outcomes are reported through the returned result's status.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach wraps the returned pointer in a projected ConnectResult.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.ConnectResult>.Attach(__retval);
        }
    }
}
