/*
 * Reads the outcome of a download: correlation text, an extended error and a DownloadResultStatus
 * enum, from slots 6 to 8.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IDownloadResultMethods
    {
        internal static global::System.Guid IID { get; } = new("99bdc730-14ac-51b1-90a2-a76b469d3a68");

        internal static unsafe string get_CorrelationData(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Returns whatever correlation text the native result carries.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe global::System.Exception get_ExtendedErrorCode(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            // The native side reports the extended error as a raw HRESULT int.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Turns the HRESULT into an Exception object instead of throwing it; a success code
            // such as 0 gives null.
            return global::WinRT.ExceptionHelpers.GetExceptionForHR(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.DownloadResultStatus get_Status(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Cast to DownloadResultStatus without a range check.
            return (global::Microsoft.Management.Deployment.DownloadResultStatus)__retval;
        }
    }
}
