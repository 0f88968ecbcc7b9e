/*
 * Exposes the search options of a catalog query: two mutable lists of PackageMatchFilter, Filters
 * and Selectors, plus a uint result limit with getter and setter. The filled-in options are what
 * IPackageCatalogMethods.FindPackages receives.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IFindPackagesOptionsMethods
    {
        internal static global::System.Guid IID { get; } = new("a7b07da9-bc28-5285-8249-bcfe0c81d3b2");

        internal static unsafe global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageMatchFilter> get_Filters(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The IList is backed by the native vector, so filters added through it go into the
            // options object itself.
            return global::WinRT.Vector<global::Microsoft.Management.Deployment.PackageMatchFilter>.Attach(__retval);
        }

        internal static unsafe uint get_ResultLimit(global::WinRT.IObjectReference _obj)
        {
            uint __retval = default;
            // The limit crosses as an unsigned 32-bit value, so it can never be negative.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, uint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }

        internal static unsafe void set_ResultLimit(global::WinRT.IObjectReference _obj, uint value)
        {
            // Any uint is sent unchanged; nothing here rejects 0 or very large limits.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, uint, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }

        internal static unsafe global::System.Collections.Generic.IList<global::Microsoft.Management.Deployment.PackageMatchFilter> get_Selectors(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[9](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // A second, separate native list from Filters, read from slot 9.
            return global::WinRT.Vector<global::Microsoft.Management.Deployment.PackageMatchFilter>.Attach(__retval);
        }
    }
}
