/*
 * Reads the properties of a native icon: file type, resolution and theme as enums, the Sha256 hash
 * as bytes, and the URL as a string. Most getters use the single out-value pattern. get_Sha256
 * instead receives a length and a buffer pointer and copies the bytes into a managed array before
 * freeing the native buffer.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IIconMethods
    {
        internal static global::System.Guid IID { get; } = new("9ee82b93-c887-56c4-88e7-fc268ebb499e");

        internal static unsafe global::Microsoft.Management.Deployment.IconFileType get_FileType(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Cast from int without validation.
            return (global::Microsoft.Management.Deployment.IconFileType)__retval;
        }

        internal static unsafe global::Microsoft.Management.Deployment.IconResolution get_Resolution(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return (global::Microsoft.Management.Deployment.IconResolution)__retval;
        }

        internal static unsafe byte[] get_Sha256(global::WinRT.IObjectReference _obj)
        {
            // Element count of the buffer the callee allocates.
            uint __length = default;
            // Starts at zero, so the finally block has a known value to free if the call fails
            // before writing it.
            nint __data = default;
            try
            {
                // The callee fills both the count and a pointer to a buffer it allocated; from
                // here on this method is responsible for freeing that buffer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, uint*, nint*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__length, &__data));
                global::System.GC.KeepAlive(_obj);
                // Copies the bytes into a new managed array: a length of 32 gives a 32-byte array,
                // and a length of 0 gives an empty one.
                return new global::System.ReadOnlySpan<byte>((void*)__data, (int)__length).ToArray();
            }
            finally
            {
                // Runs even when the call throws or the copy fails; FreeCoTaskMem does nothing for
                // a zero pointer, so a call that never set __data is fine.
                global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(__data);
            }
        }

        internal static unsafe global::Microsoft.Management.Deployment.IconTheme get_Theme(global::WinRT.IObjectReference _obj)
        {
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, int*, int>**)_obj.ThisPtr)[9](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return (global::Microsoft.Management.Deployment.IconTheme)__retval;
        }

        internal static unsafe string get_Url(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[10](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The URL is returned as text with no format check.
            return global::WinRT.MarshalString.Attach(__retval);
        }
    }
}
