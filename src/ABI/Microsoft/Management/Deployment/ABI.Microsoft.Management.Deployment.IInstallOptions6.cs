/*
 * Adds installer-type and skip-dependencies settings to the install options, each a getter and
 * setter pair on slots 6 to 9 of this sixth interface.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IInstallOptions6Methods
    {
        internal static global::System.Guid IID { get; } = new("13f66ff9-3557-5463-8e60-1db6944b73c6");

        internal static unsafe global::Microsoft.Management.Deployment.PackageInstallerType get_InstallerType(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Cast from int without validation, so unnamed installer types pass through.
            return (global::Microsoft.Management.Deployment.PackageInstallerType)__retval;
        }

        internal static unsafe void set_InstallerType(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageInstallerType value)
        {
            // Sends the enum's underlying int.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, (int)value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static unsafe bool get_SkipDependencies(global::WinRT.IObjectReference _obj)
        {
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, byte*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte means dependencies are skipped.
            return __retval != 0;
        }

        internal static unsafe void set_SkipDependencies(global::WinRT.IObjectReference _obj, bool value)
        {
            // Sends true as 1 and false as 0 through slot 9.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, byte, int>**)_obj.ThisPtr)[9](_obj.ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
