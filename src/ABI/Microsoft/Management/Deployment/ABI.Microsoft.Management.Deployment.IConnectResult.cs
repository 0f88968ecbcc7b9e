/*
 * Reads the outcome of connecting to a package catalog: the connected PackageCatalog from slot 6
 * and a ConnectResultStatus from slot 7, each a separate native call.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IConnectResultMethods
    {
        internal static global::System.Guid IID { get; } = new("62153fa6-1752-5697-82fd-2e2a36a51b65");

        internal static unsafe global::Microsoft.Management.Deployment.PackageCatalog get_PackageCatalog(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The catalog and the status are fetched independently, so reading the catalog does
            // not consult the status first.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageCatalog>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.ConnectResultStatus get_Status(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Enum values cross as int and are cast without validation, so unnamed values pass
            // through.
            return (global::Microsoft.Management.Deployment.ConnectResultStatus)__retval;
        }
    }
}
