/*
 * Adds the installer's ElevationRequirement, an enum read from slot 6 of a second interface.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageInstallerInfo2Methods
    {
        internal static global::System.Guid IID { get; } = new("2a4144e5-bfd4-53f8-8a90-ec65e0008d95");

        internal static unsafe global::Microsoft.Management.Deployment.ElevationRequirement get_ElevationRequirement(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Cast from int without validation.
            return (global::Microsoft.Management.Deployment.ElevationRequirement)__retval;
        }
    }
}
