/*
 * Asks whether the version has an installer matching given InstallOptions, as a bool from slot 6,
 * and reads the publisher string from slot 7.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageVersionInfo3Methods
    {
        internal static global::System.Guid IID { get; } = new("8d7a93a8-f9d8-54e6-82a1-6aab98471825");

        internal static unsafe bool HasApplicableInstaller(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.InstallOptions options)
        {
            byte __retval = default;
            // The options cross as their wrapper's native pointer; a non-projected object makes
            // the cast throw InvalidCastException.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, byte*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, global::WinRT.MarshalInterfaceHelper<object>.GetAbi(((global::WinRT.IWinRTObject)options)?.NativeObject), &__retval));
            global::System.GC.KeepAlive(_obj);
            // Only the raw pointer crossed, so the options wrapper must outlive the call.
            global::System.GC.KeepAlive(options);
            // Any nonzero byte means an applicable installer was found.
            return __retval != 0;
        }

        internal static unsafe string get_Publisher(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The publisher is returned as plain text.
            return global::WinRT.MarshalString.Attach(__retval);
        }
    }
}
