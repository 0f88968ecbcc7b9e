/*
 * Reads the three strings that identify a package version: channel, catalog id and version, from
 * slots 6 to 8. Instances are what ICatalogPackage lists as available versions and what the
 * options' PackageVersionId setters take.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageVersionIdMethods
    {
        internal static global::System.Guid IID { get; } = new("419620df-55d7-5fbd-9ba8-f290e72e6844");

        internal static unsafe string get_Channel(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Attach converts the returned native string and takes over its release.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_PackageCatalogId(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The catalog id ties the version to a catalog, matching the Id in PackageCatalogInfo.
            return global::WinRT.MarshalString.Attach(__retval);
        }

        internal static unsafe string get_Version(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The version is a string, not parsed or compared here.
            return global::WinRT.MarshalString.Attach(__retval);
        }
    }
}
