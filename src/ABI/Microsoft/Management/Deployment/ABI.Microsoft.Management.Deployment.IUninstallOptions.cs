/*
 * Reads and writes the correlation data string of the uninstall options, getter at slot 6 and
 * setter at slot 7.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IUninstallOptionsMethods
    {
        internal static global::System.Guid IID { get; } = new("59921e32-053e-54e0-b8a1-331cdd147715");

        internal static unsafe string get_CorrelationData(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach converts the returned native string and takes over its release.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe void set_CorrelationData(global::WinRT.IObjectReference _obj, string value)
        {
            // The using declaration frees the native string once the call has returned.
            using var __value = global::WinRT.MarshalString.CreateMarshaler(value);
            // The native side only borrows the string handle for the call.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, __value.Abi));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
