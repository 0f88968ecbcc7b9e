/*
 * Reads and writes one search filter: the PackageMatchField to match on, the
 * PackageFieldMatchOption giving how to match, and the string Value. Each is a getter and setter
 * pair on adjacent slots from 6 to 11. Filters built this way go into the Filters and Selectors
 * lists of the find options, and MatchResult hands one back as its match criteria.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageMatchFilterMethods
    {
        internal static global::System.Guid IID { get; } = new("78db8c68-bee6-5f6e-96c7-4b4bff44b13b");

        internal static unsafe global::Microsoft.Management.Deployment.PackageMatchField get_Field(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Cast from int without a range check.
            return (global::Microsoft.Management.Deployment.PackageMatchField)__retval;
        }

        internal static unsafe void set_Field(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageMatchField value)
        {
            // Sends the field's underlying int through the slot after its getter.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, (int)value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageFieldMatchOption get_Option(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The option is read independently of the field; nothing here checks that the pair
            // fits together.
            return (global::Microsoft.Management.Deployment.PackageFieldMatchOption)__retval;
        }

        internal static unsafe void set_Option(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.PackageFieldMatchOption value)
        {
            // Sends the option's int value unchanged.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int, int>**)_obj.ThisPtr)[9](_obj.ThisPtr, (int)value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static unsafe string get_Value(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[10](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach converts the returned native string and takes over its release.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe void set_Value(global::WinRT.IObjectReference _obj, string value)
        {
            // The native string is freed when the method exits, after the native call has used it.
            using var __value = global::WinRT.MarshalString.CreateMarshaler(value);
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, int>**)_obj.ThisPtr)[11](_obj.ThisPtr, __value.Abi));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
