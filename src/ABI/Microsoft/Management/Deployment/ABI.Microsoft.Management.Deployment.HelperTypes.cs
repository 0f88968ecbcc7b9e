/*
 * Declares an empty marker struct for each projected runtime class. They sit in the ABI namespace
 * so that each can reuse its class's simple name without clashing. EditorBrowsable(Never) on every
 * struct hides it from editor completion lists, which leaves the projected classes in
 * Microsoft.Management.Deployment as what callers see and use.
 */
namespace ABI.Microsoft.Management.Deployment
{
    // The helper types the WindowsRuntimeHelperType attributes name. Objects of these classes cross
    // the native boundary through the I<Name>Methods classes, so the types hold no members.

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct AuthenticationInfo
    {
    }

    /// <summary>
    /// Marker for the CatalogPackage class, whose members call through ICatalogPackageMethods.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CatalogPackage
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CatalogPackageMetadata
    {
    }

    /// <summary>
    /// Marker for the result type of CatalogPackage.CheckInstalledStatus.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CheckInstalledStatusResult
    {
    }

    /// <summary>
    /// Marker for the type that PackageCatalogReference.Connect returns.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ConnectResult
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CreateCompositePackageCatalogOptions
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct Documentation
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DownloadOptions
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct InstallResult
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct InstalledStatus
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct MatchResult
    {
    }

    /// <summary>
    /// Marker for the type of AuthenticationInfo's MicrosoftEntraIdAuthenticationInfo property.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct MicrosoftEntraIdAuthenticationInfo
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageAgreement
    {
    }

    /// <summary>
    /// Marker for the searchable catalog class, whose FindPackages and Info go through
    /// IPackageCatalogMethods.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageCatalog
    {
    }

    /// <summary>
    /// Marker for the catalog identity class that holds Id, Name and AuthenticationInfo.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageCatalogInfo
    {
    }

    /// <summary>
    /// Marker for the catalog reference class that exposes Info and Connect.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageCatalogReference
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageInstallerInfo
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageInstallerInstalledStatus
    {
    }

    /// <summary>
    /// Marker for PackageManager, the entry point the example program constructs to list catalogs
    /// and install packages.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageManager
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageManagerSettings
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageMatchFilter
    {
    }

    /// <summary>
    /// Marker for the element type of CatalogPackage.AvailableVersions, which is also the key that
    /// GetPackageVersionInfo takes.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageVersionId
    {
    }

    /// <summary>
    /// Marker for the type returned by CatalogPackage.InstalledVersion and GetPackageVersionInfo.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PackageVersionInfo
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct UninstallOptions
    {
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct UninstallResult
    {
    }
}
