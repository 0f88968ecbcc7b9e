/*
 * Exposes the allowed-architectures list of the install options as a mutable list read from slot
 * 6.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IInstallOptions2Methods
    {
        internal static global::System.Guid IID { get; } = new("1e95afad-3674-5c64-80b4-e4819fbcef9a");

        internal static unsafe global::System.Collections.Generic.IList<global::Windows.System.ProcessorArchitecture> get_AllowedArchitectures(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The IList is backed by the native vector, so architectures added or removed through
            // it change the options object.
            return global::WinRT.Vector<global::Windows.System.ProcessorArchitecture>.Attach(__retval);
        }
    }
}
