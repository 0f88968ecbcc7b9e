/*
 * Exposes the installer's own error code as a raw unsigned value from slot 6.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IInstallResult2Methods
    {
        internal static global::System.Guid IID { get; } = new("c36a9486-08a6-5d28-8531-21f66c9dd423");

        internal static unsafe uint get_InstallerErrorCode(global::WinRT.IObjectReference _obj)
        {
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, uint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Returned unchanged, not converted to an exception.
            return __retval;
        }
    }
}
