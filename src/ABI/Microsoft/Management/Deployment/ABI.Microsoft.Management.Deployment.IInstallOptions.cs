/*
 * Reads and writes the base install options through paired getter and setter wrappers on adjacent
 * slots from 6 to 23, getter first. The options cover catalog arguments, hash-mismatch allowance,
 * correlation data, log path, install mode and scope, target version, install location and
 * replacement installer arguments. Later option sets, such as allowed architectures, force and
 * installer type, live on the separate IInstallOptions2 to IInstallOptions6 interfaces, each
 * numbering its own slots from 6. Every wrapper throws on a failing HRESULT and holds no state, so
 * the native object keeps each value.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IInstallOptionsMethods
    {
        internal static global::System.Guid IID { get; } = new("d82df626-b682-5ca3-8579-591ef29b8030");

        internal static unsafe string get_AdditionalPackageCatalogArguments(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // Slot 6 is the first slot past the six inherited IUnknown and IInspectable entries.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach converts the returned native string and takes over its release.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe void set_AdditionalPackageCatalogArguments(global::WinRT.IObjectReference _obj, string value)
        {
            // The native string is built for this call and freed by the using declaration when the
            // method exits.
            using var __value = global::WinRT.MarshalString.CreateMarshaler(value);
            // The handle is only borrowed by the native side for the duration of the call.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, __value.Abi));
            global::System.GC.KeepAlive(_obj);
        }

        internal static unsafe bool get_AllowHashMismatch(global::WinRT.IObjectReference _obj)
        {
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, byte*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte reads as true; only 0 is false.
            return __retval != 0;
        }

        internal static unsafe void set_AllowHashMismatch(global::WinRT.IObjectReference _obj, bool value)
        {
            // true becomes byte 1 and false byte 0.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, byte, int>**)_obj.ThisPtr)[9](_obj.ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }

        internal static unsafe string get_CorrelationData(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[10](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // CorrelationData is opaque text passed through unchanged.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe void set_CorrelationData(global::WinRT.IObjectReference _obj, string value)
        {
            using var __value = global::WinRT.MarshalString.CreateMarshaler(value);
            // Same build, borrow and free handling as the other string setters.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, int>**)_obj.ThisPtr)[11](_obj.ThisPtr, __value.Abi));
            global::System.GC.KeepAlive(_obj);
        }

        internal static unsafe string get_LogOutputPath(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[12](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The log path is returned as stored; nothing checks that it exists or is writable.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe void set_LogOutputPath(global::WinRT.IObjectReference _obj, string value)
        {
            using var __value = global::WinRT.MarshalString.CreateMarshaler(value);
            // Setter in slot 13 pairs with the getter in slot 12.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, int>**)_obj.ThisPtr)[13](_obj.ThisPtr, __value.Abi));
            global::System.GC.KeepAlive(_obj);
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageInstallMode get_PackageInstallMode(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[14](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Cast from int without a range check, so unnamed values pass through.
            return (global::Microsoft.Management.Deployment.PackageInstallMode)__retval;
        }

        internal static unsafe void set_PackageInstallMode(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageInstallMode value)
        {
            // Sends the mode's underlying int.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int, int>**)_obj.ThisPtr)[15](_obj.ThisPtr, (int)value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageInstallScope get_PackageInstallScope(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[16](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // PackageInstallScope, cast from int unchecked.
            return (global::Microsoft.Management.Deployment.PackageInstallScope)__retval;
        }

        internal static unsafe void set_PackageInstallScope(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageInstallScope value)
        {
            // Sends the scope's int value through slot 17.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int, int>**)_obj.ThisPtr)[17](_obj.ThisPtr, (int)value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageVersionId get_PackageVersionId(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[18](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach wraps the returned pointer in a projected PackageVersionId.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageVersionId>.Attach(__retval);
        }

        internal static unsafe void set_PackageVersionId(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageVersionId value)
        {
            // The explicit cast throws InvalidCastException for an object that is not a WinRT
            // projected object; null becomes a null reference for GetAbi through ?.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, int>**)_obj.ThisPtr)[19](_obj.ThisPtr, global::WinRT.MarshalInterfaceHelper<object>.GetAbi(((global::WinRT.IWinRTObject)value)?.NativeObject)));
            global::System.GC.KeepAlive(_obj);
            // Only the raw pointer was passed, so the version id's wrapper must outlive the native
            // call.
            global::System.GC.KeepAlive(value);
        }

        internal static unsafe string get_PreferredInstallLocation(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[20](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The location is returned as text; nothing checks the path.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe void set_PreferredInstallLocation(global::WinRT.IObjectReference _obj, string value)
        {
            using var __value = global::WinRT.MarshalString.CreateMarshaler(value);
            // The string is freed when the method exits, after the native call has finished.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, int>**)_obj.ThisPtr)[21](_obj.ThisPtr, __value.Abi));
            global::System.GC.KeepAlive(_obj);
        }

        internal static unsafe string get_ReplacementInstallerArguments(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[22](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Slot 22 holds arguments that stand in for the installer's own, kept apart from
            // IInstallOptions5's AdditionalInstallerArguments.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe void set_ReplacementInstallerArguments(global::WinRT.IObjectReference _obj, string value)
        {
            using var __value = global::WinRT.MarshalString.CreateMarshaler(value);
            // Slot 23 is the last member of this interface.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, int>**)_obj.ThisPtr)[23](_obj.ThisPtr, __value.Abi));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
