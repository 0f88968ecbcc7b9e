/*
 * Reads the three text fields of a package agreement: label, text and URL, from slots 6 to 8. Each
 * read is its own native call with no caching.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageAgreementMethods
    {
        internal static global::System.Guid IID { get; } = new("77a3f7c5-4d4e-57f8-9502-6f34f33f8434");

        internal static unsafe string get_Label(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach converts the returned native string and takes over its release.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_Text(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The agreement text is returned as stored, with no trimming or length limit here.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_Url(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The URL is returned without a format check; an agreement can carry a link as well as
            // text.
            return global::WinRT.MarshalString.Attach(__retval);
        }
    }
}
