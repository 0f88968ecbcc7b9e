/*
 * Adds metadata and installer lookups to a package version on a fourth interface.
 * GetCatalogPackageMetadata has two overloads on separate slots, 6 without a locale and 7 with a
 * preferred locale string. GetApplicableInstaller at slot 8 returns the PackageInstallerInfo that
 * fits the given InstallOptions. Metadata fields are then read through
 * ICatalogPackageMetadataMethods.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageVersionInfo4Methods
    {
        internal static global::System.Guid IID { get; } = new("60b9f89b-7f13-59c5-8493-bb2c91028c72");

        internal static unsafe global::Microsoft.Management.Deployment.CatalogPackageMetadata GetCatalogPackageMetadata(global::WinRT.IObjectReference _obj)
        {
            nint __retval = default;
            // The overload without a locale uses its own slot, 6.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint*, int>**)_obj.ThisPtr)[6](_obj.ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CatalogPackageMetadata>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.CatalogPackageMetadata GetCatalogPackageMetadata(global::WinRT.IObjectReference _obj, string preferredLocale)
        {
            // The locale becomes a native string that lives until the method returns.
            using var __preferredLocale = global::WinRT.MarshalString.CreateMarshaler(preferredLocale);
            nint __retval = default;
            // The locale overload maps to slot 7, so the two overloads never share a native entry.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, nint*, int>**)_obj.ThisPtr)[7](_obj.ThisPtr, __preferredLocale.Abi, &__retval));
            global::System.GC.KeepAlive(_obj);
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.CatalogPackageMetadata>.Attach(__retval);
        }

        internal static unsafe global::Microsoft.Management.Deployment.PackageInstallerInfo GetApplicableInstaller(global::WinRT.IObjectReference _obj, global::Microsoft.Management.Deployment.InstallOptions options)
        {
            nint __retval = default;
            // The explicit cast throws InvalidCastException for a non-projected options object;
            // null reaches GetAbi as a null reference.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged<nint, nint, nint*, int>**)_obj.ThisPtr)[8](_obj.ThisPtr, global::WinRT.MarshalInterfaceHelper<object>.GetAbi(((global::WinRT.IWinRTObject)options)?.NativeObject), &__retval));
            global::System.GC.KeepAlive(_obj);
            // Only the raw pointer crossed, so the options wrapper must outlive the call.
            global::System.GC.KeepAlive(options);
            // Attach wraps the returned pointer in a projected PackageInstallerInfo.
            return global::WinRT.MarshalInspectable<global::Microsoft.Management.Deployment.PackageInstallerInfo>.Attach(__retval);
        }
    }
}
