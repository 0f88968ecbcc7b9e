/*
 * Reads one installed-status entry: a path string, a status expressed as an exception built from
 * an HRESULT, and an InstalledStatusType enum, from slots 6 to 8.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IInstalledStatusMethods
    {
        internal static global::System.Guid IID { get; } = new("20b6355e-8065-5b25-9c0c-85e59cbe12ff");

        internal static unsafe string get_Path(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The path is returned as text; nothing checks that it exists.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe global::System.Exception get_Status(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            // The status arrives as a raw HRESULT int.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Becomes an Exception object rather than being thrown; a success HRESULT gives null,
            // so null means the entry reported success.
            return global::WinRT.ExceptionHelpers.GetExceptionForHR(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.InstalledStatusType get_Type(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Cast from int without validation.
            return (global::Microsoft.Management.Deployment.InstalledStatusType)__retval;
        }
    }
}
