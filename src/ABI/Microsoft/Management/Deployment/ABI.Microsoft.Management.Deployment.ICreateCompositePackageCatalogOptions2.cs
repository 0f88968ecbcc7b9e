/*
 * Adds the installed-scope setting to the composite-catalog options on a second interface, whose
 * own slot numbering starts again at 6.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class ICreateCompositePackageCatalogOptions2Methods
    {
        internal static global::System.Guid IID { get; } = new("71f13e2f-cbeb-5902-8baa-f76b3e6603f7");

        internal static unsafe global::Microsoft.Management.Deployment.PackageInstallScope get_InstalledScope(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            // Cast straight to PackageInstallScope with no range check.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return (global::Microsoft.Management.Deployment.PackageInstallScope)__retval;
        }

        internal static unsafe void set_InstalledScope(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageInstallScope value)
        {
            // The setter sits in the slot right after its getter and sends the enum's int value
            // unchanged.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, (int)value));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
