/*
 * Adds three more install settings on a fifth options interface, each a getter and setter on
 * adjacent slots from 6 to 11. The settings are accepting package agreements, additional installer
 * arguments as a string, and bypassing the store-client-blocked policy check. Booleans cross as
 * one byte, and the string is built for the call and freed afterwards.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IInstallOptions5Methods
    {
        internal static global::System.Guid IID { get; } = new("81a725eb-6196-5882-9d9a-1cd305a26860");

        internal static unsafe bool get_AcceptPackageAgreements(global::WinRT.IObjectReference _obj)
        {
            byte __retval = default;
            // Slot numbering restarts at 6 on this interface, separate from IInstallOptions.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, byte*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as acceptance.
            return __retval != 0;
        }

        internal static unsafe void set_AcceptPackageAgreements(global::WinRT.IObjectReference _obj, bool value)
        {
            // true is sent as 1 and false as 0.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, byte, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        internal static unsafe string get_AdditionalInstallerArguments(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach converts the returned native string and takes over its release.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe void set_AdditionalInstallerArguments(global::WinRT.IObjectReference _obj, string value)
        {
            // The using declaration frees the native string when the method exits.
            using var __value = global::WinRT.MarshalString.CreateMarshaler(value);
            // Slot 9 pairs with the getter in slot 8; the native side only borrows the string
            // handle.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, int>**)_obj.ThisPtr)[9](_obj.ThisPtr, __value.Abi));
            global::System.GC.KeepAlive(_obj);
        }

        internal static unsafe bool get_BypassIsStoreClientBlockedPolicyCheck(global::WinRT.IObjectReference _obj)
        {
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, byte*, int>**)_obj.ThisPtr)[10](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The flag is read as a nonzero byte.
            return __retval != 0;
        }

        internal static unsafe void set_BypassIsStoreClientBlockedPolicyCheck(global::WinRT.IObjectReference _obj, bool value)
        {
            // Slot 11 is the last member of this interface.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, byte, int>**)_obj.ThisPtr)[11](_obj.ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
