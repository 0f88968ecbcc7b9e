/*
 * Reads the outcome of an installed-status check: a per-installer list of results and an overall
 * status enum, from slots 6 and 7.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class ICheckInstalledStatusResultMethods
    {
        internal static global::System.Guid IID { get; } = new("7af4b6cb-0025-56c1-aed9-16f9854e9475");

        internal static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus> get_PackageInstalledStatus(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Each element pairs one installer with its own installed-status entries, so the list
            // can hold several installers for one check.
            return global::WinRT.VectorView<global::Microsoft.Management.Deployment.PackageInstallerInstalledStatus>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.CheckInstalledStatusResultStatus get_Status(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            // The native side writes a 32-bit int, the underlying type used for the enum.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The int is cast without a range check, so an unknown value becomes an unnamed
            // CheckInstalledStatusResultStatus value rather than an error.
            return (global::Microsoft.Management.Deployment.CheckInstalledStatusResultStatus)__retval;
        }
    }
}
