/*
 * Reads a catalog's descriptive info: id and name as strings from slots 6 and 7, and its
 * AuthenticationInfo object from slot 8.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageCatalogInfoMethods
    {
        internal static global::System.Guid IID { get; } = new("0beda264-a791-51b5-ac6b-8032854ef968");

        internal static unsafe string get_Id(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach converts the returned native string and takes over its release.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_Name(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The name is read separately from the id, so the two cost two native calls.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.AuthenticationInfo get_AuthenticationInfo(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Returns the authentication details as a projected AuthenticationInfo, whose Entra ID
            // details IAuthenticationInfoMethods reads.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.AuthenticationInfo>.Attach(__retval);
        }
    }
}
