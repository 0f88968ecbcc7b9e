/*
 * Pairs one installer with its installed-status entries: the PackageInstallerInfo from slot 6 and
 * a read-only list of InstalledStatus from slot 7.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageInstallerInstalledStatusMethods
    {
        internal static global::System.Guid IID { get; } = new("8fb797b4-85dd-594a-a18a-c70f82127fba");

        internal static unsafe global::Microsoft.Management.Deployment.PackageInstallerInfo get_InstallerInfo(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach wraps the returned pointer in a projected PackageInstallerInfo.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageInstallerInfo>.Attach(__retval);
        }

        internal static unsafe global::System.Collections.Generic.IReadOnlyList<global::Microsoft.Management.Deployment.InstalledStatus> get_InstallerInstalledStatus(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Each InstalledStatus element carries a path, a status and a type, read through
            // IInstalledStatusMethods.
            return global::WinRT.VectorView<global::Microsoft.Management.Deployment.InstalledStatus>.Attach(__retval);
        }
    }
}
