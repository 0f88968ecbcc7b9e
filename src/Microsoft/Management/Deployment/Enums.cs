namespace Microsoft.Management.Deployment
{
    /// <summary>
    /// The API contract that the ContractVersion attributes name; its versions number the releases
    /// that added each class.
    /// </summary>
    public enum WindowsPackageManagerContract
    {
    }

    public enum CheckInstalledStatusResultStatus
    {
        Ok,
        InternalError,
    }

    /// <summary>
    /// How a package version compares with a given version: Lesser means the package version is the
    /// lower one. Unknown when the given version is empty.
    /// </summary>
    public enum CompareResult
    {
        Unknown,
        Lesser,
        Equal,
        Greater,
    }

    /// <summary>
    /// What a composite catalog searches: only the installed packages, only the remote catalogs, or
    /// both. Installed packages are matched to remote ones by id either way.
    /// </summary>
    public enum CompositeSearchBehavior
    {
        LocalCatalogs,
        RemotePackagesFromRemoteCatalogs,
        AllCatalogs,
    }

    public enum ConnectResultStatus
    {
        Ok,
        CatalogError,
    }

    public enum DownloadResultStatus
    {
        Ok,
        InvalidOptions,
        NoApplicableInstallers,
        PackageAgreementsNotAccepted,
    }

    public enum ElevationRequirement
    {
        Unknown,
        ElevationRequired,
        ElevatesSelf,
    }

    public enum FindPackagesResultStatus
    {
        Ok,
        InvalidOptions,
    }

    public enum IconFileType
    {
        Unknown,
        Png,
        Jpeg,
        Ico,
    }

    public enum IconResolution
    {
        Custom,
        Square16,
        Square32,
        Square48,
        Square256,
    }

    public enum IconTheme
    {
        Unknown,
        Default,
        Light,
        Dark,
    }

    public enum InstallResultStatus
    {
        Ok,
        InvalidOptions,
        NoApplicableInstallers,
        NoApplicableUpgrade,
        PackageAgreementsNotAccepted,
    }

    /// <summary>
    /// What an installed status checks: the entry the installer leaves in the list of installed
    /// applications.
    /// </summary>
    public enum InstalledStatusType
    {
        Unknown,
        AppsAndFeaturesEntry,
    }

    public enum LocalPackageCatalog
    {
        InstalledPackages,
    }

    /// <summary>
    /// CatalogDefault matches the id, the name or the moniker.
    /// </summary>
    public enum PackageMatchField
    {
        CatalogDefault,
        Id,
        Name,
        Moniker,
        Tag,
        PackageFamilyName,
        ProductCode,
    }

    public enum PackageFieldMatchOption
    {
        Equals,
        EqualsCaseInsensitive,
        StartsWithCaseInsensitive,
        ContainsCaseInsensitive,
    }

    public enum PackageInstallMode
    {
        Default,
        Silent,
        Interactive,
    }

    /// <summary>
    /// The scope asked for; Any takes an installer of either scope.
    /// </summary>
    public enum PackageInstallScope
    {
        Any,
        User,
        System,
    }

    /// <summary>
    /// The scope an installer installs for.
    /// </summary>
    public enum PackageInstallerScope
    {
        Unknown,
        User,
        System,
    }

    public enum PackageInstallerType
    {
        Unknown,
        Msi,
        Msix,
        Exe,
        Zip,
        Portable,
    }

    /// <summary>
    /// The installed fields are empty for a version that is not the installed one.
    /// </summary>
    public enum PackageVersionMetadataField
    {
        InstalledLocation,
        InstalledScope,
        InstallerType,
        PublisherDisplayName,
    }

    public enum PredefinedPackageCatalog
    {
        Community,
        Store,
    }

    public enum UninstallResultStatus
    {
        Ok,
        InvalidOptions,
        UninstallError,
    }

    /// <summary>
    /// Reported while an install or upgrade runs; each part goes from 0 to 1.
    /// </summary>
    public struct InstallProgress
    {
        public double DownloadProgress;
        public double InstallationProgress;
    }

    public struct UninstallProgress
    {
        public double UninstallationProgress;
    }

    public struct PackageDownloadProgress
    {
        public double DownloadProgress;
    }
}
