/*
 * Reads the two strings of a MicrosoftEntraIdAuthenticationInfo, a resource from slot 6 and a
 * scope from slot 7, each as a separate native call.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IMicrosoftEntraIdAuthenticationInfoMethods
    {
        internal static global::System.Guid IID { get; } = new("767a1a80-8663-5328-bd4b-6a0ef53f7759");

        internal static unsafe string get_Resource(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach converts the returned native string and takes over its release.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_Scope(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The scope is a string here, unlike the PackageInstallScope enum used by the install
            // options.
            return global::WinRT.MarshalString.Attach(__retval);
        }
    }
}
