/*
 * Reads the outcome of an install or upgrade: correlation text, an extended error, a
 * reboot-required flag and an InstallResultStatus, from slots 6 to 9.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IInstallResultMethods
    {
        internal static global::System.Guid IID { get; } = new("643025b8-0ae0-5ec0-a9bf-1ca221b55b3b");

        internal static unsafe string get_CorrelationData(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Returns the correlation text carried by the result.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe global::System.Exception get_ExtendedErrorCode(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            // The native side reports the extended error as an HRESULT int.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Converts the HRESULT to an Exception object instead of throwing; a success code such
            // as 0 gives null.
            return global::WinRT.ExceptionHelpers.GetExceptionForHR(__retval);
        }

        internal static unsafe bool get_RebootRequired(global::WinRT.IObjectReference _obj)
        {
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, byte*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte reads as true.
            return __retval != 0;
        }

        internal static unsafe global::Microsoft.Management.Deployment.InstallResultStatus get_Status(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[9](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Cast to InstallResultStatus with no range check.
            return (global::Microsoft.Management.Deployment.InstallResultStatus)__retval;
        }
    }
}
