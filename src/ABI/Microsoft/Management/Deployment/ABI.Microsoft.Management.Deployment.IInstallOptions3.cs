/*
 * Adds a read-write flag for upgrading to an unknown version, on its own interface with slots 6
 * and 7.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IInstallOptions3Methods
    {
        internal static global::System.Guid IID { get; } = new("31097980-f053-5360-b403-ab5c2d15c2ad");

        internal static unsafe bool get_AllowUpgradeToUnknownVersion(global::WinRT.IObjectReference _obj)
        {
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, byte*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true.
            return __retval != 0;
        }

        internal static unsafe void set_AllowUpgradeToUnknownVersion(global::WinRT.IObjectReference _obj, bool value)
        {
            // Sends true as 1 and false as 0 through the slot after the getter.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, byte, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
