/*
 * Declares one empty internal interface for each runtime class of the
 * Microsoft.Management.Deployment namespace. Each is tagged with WindowsRuntimeType so that the
 * WinRT interop layer treats it as a Windows Runtime type of that namespace. None of them declares
 * a member, so code holding one of these interfaces can call nothing on it. The projected classes,
 * such as UninstallOptions and UninstallResult, only name their interface through
 * ProjectedRuntimeClass.
 */
namespace Microsoft.Management.Deployment
{
    // The default interface of each runtime class, as its ProjectedRuntimeClass attribute names it.
    // Its native identifier is I<Name>Methods.IID in the ABI namespace, where its members are called.

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IAuthenticationInfo
    {
    }

    /// <summary>
    /// Every declaration repeats the same pattern: the namespace string in the attribute and an
    /// empty body. Another runtime class needs only one more such pair, with a namespace string
    /// that matches the class's own WindowsRuntimeType.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface ICatalogPackage
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface ICatalogPackageMetadata
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface ICheckInstalledStatusResult
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IConnectResult
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface ICreateCompositePackageCatalogOptions
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IDocumentation
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IDownloadOptions
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IDownloadResult
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IFindPackagesOptions
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IFindPackagesResult
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IIcon
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IInstallOptions
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IInstallResult
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IInstalledStatus
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IMatchResult
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IMicrosoftEntraIdAuthenticationInfo
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IPackageAgreement
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IPackageCatalog
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IPackageCatalogInfo
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IPackageCatalogReference
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IPackageInstallerInfo
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IPackageInstallerInstalledStatus
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IPackageManager
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IPackageManagerSettings
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IPackageMatchFilter
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IPackageVersionId
    {
    }

    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IPackageVersionInfo
    {
    }

    /// <summary>
    /// UninstallOptions names this interface in its ProjectedRuntimeClass attribute through typeof.
    /// Renaming or removing it breaks that class, so the two must change together.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IUninstallOptions
    {
    }

    /// <summary>
    /// UninstallResult names this interface in the same way. Its read-only properties come from the
    /// ABI methods class, not from any member here.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Management.Deployment")]
    internal interface IUninstallResult
    {
    }
}
