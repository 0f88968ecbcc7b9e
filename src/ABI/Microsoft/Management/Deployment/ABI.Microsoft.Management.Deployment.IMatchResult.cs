/*
 * Reads one search match: the matched CatalogPackage from slot 6 and the PackageMatchFilter that
 * produced the match from slot 7.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IMatchResultMethods
    {
        internal static global::System.Guid IID { get; } = new("ff939752-5866-5153-8a89-eccca837cb5b");

        internal static unsafe global::Microsoft.Management.Deployment.CatalogPackage get_CatalogPackage(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach wraps the returned pointer in a projected CatalogPackage, whose details
            // ICatalogPackageMethods reads.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CatalogPackage>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageMatchFilter get_MatchCriteria(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The filter comes back as its own projected object, separate from the filters in the
            // search options.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageMatchFilter>.Attach(__retval);
        }
    }
}
