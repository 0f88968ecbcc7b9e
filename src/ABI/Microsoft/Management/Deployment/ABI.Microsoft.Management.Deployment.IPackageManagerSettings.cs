/*
 * Sends settings strings to the native package manager: a caller identifier, a state identifier
 * and user settings content, on slots 6 to 8. Each string is built as a native string for the call
 * and freed when the method exits. The native side's bool answer is returned as is.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageManagerSettingsMethods
    {
        internal static global::System.Guid IID { get; } = new("563d2e59-54fb-59d7-a54a-4dc252dcdfb9");

        internal static unsafe bool SetCallerIdentifier(global::WinRT.IObjectReference _obj, string callerIdentifier)
        {
            // The using declaration frees the native string after the call has returned.
            using var __callerIdentifier = global::WinRT.MarshalString.CreateMarshaler(callerIdentifier);
            byte __retval = default;
            // A failing HRESULT throws instead of returning false, so false and an exception are
            // separate outcomes.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, byte*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, __callerIdentifier.Abi, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte reads as true.
            return __retval != 0;
        }

        internal static unsafe bool SetStateIdentifier(global::WinRT.IObjectReference _obj, string stateIdentifier)
        {
            using var __stateIdentifier = global::WinRT.MarshalString.CreateMarshaler(stateIdentifier);
            byte __retval = default;
            // Same string and bool handling as SetCallerIdentifier, through slot 7.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, byte*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, __stateIdentifier.Abi, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }

        internal static unsafe bool SetUserSettings(global::WinRT.IObjectReference _obj, string settingsContent)
        {
            using var __settingsContent = global::WinRT.MarshalString.CreateMarshaler(settingsContent);
            byte __retval = default;
            // The settings content is passed as one string; nothing here parses or checks it.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, byte*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, __settingsContent.Abi, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
    }
}
