/*
 * Reads the label and URL of one documentation entry, from slots 6 and 7.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IDocumentationMethods
    {
        internal static global::System.Guid IID { get; } = new("fce50863-8414-5ca5-a37b-2c6d31d48b3c");

        internal static unsafe string get_DocumentLabel(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach converts the returned native string to a managed one; the label is not
            // checked or trimmed.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_DocumentUrl(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The URL is returned as text with no format check.
            return global::WinRT.MarshalString.Attach(__retval);
        }
    }
}
