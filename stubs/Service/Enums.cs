// Stand-in for the native package service: the enum values it reads and hands out, the same
// numbers as the projection's enums and the runtime's ProcessorArchitecture.
namespace Microsoft.Management.Deployment.Service
{
    /// <summary>
    /// Values here count up from zero with Unknown first; Windows.System.ProcessorArchitecture,
    /// which the public package API uses, has X86 as 0, X64 as 9 and Unknown as 65535.
    /// </summary>
    internal enum ProcessorArchitecture { Unknown, X86, X64, Arm, Arm64, Neutral }
    internal enum PackageInstallerType { Unknown, Msi, Msix, Exe, Zip, Portable }
    internal enum PackageInstallerScope { Unknown, User, System }
    internal enum PackageInstallScope { Any, User, System }
    internal enum ElevationRequirement { Unknown, ElevationRequired, ElevatesSelf }
    internal enum IconFileType { Unknown, Png, Jpeg, Ico }
    internal enum IconResolution { Custom, Square16, Square32, Square48, Square256 }
    internal enum IconTheme { Unknown, Default, Light, Dark }
    internal enum PackageMatchField { CatalogDefault, Id, Name, Moniker, Tag, PackageFamilyName, ProductCode }
    internal enum PackageFieldMatchOption { Equals, EqualsCaseInsensitive, StartsWithCaseInsensitive, ContainsCaseInsensitive }
    internal enum CompositeSearchBehavior { LocalCatalogs, RemotePackagesFromRemoteCatalogs, AllCatalogs }
    internal enum PredefinedPackageCatalog { Community, Store }
    internal enum PackageVersionMetadataField { InstalledLocation, InstalledScope, InstallerType, PublisherDisplayName }
    internal enum CompareResult { Unknown, Lesser, Equal, Greater }
    internal enum FindPackagesResultStatus { Ok, InvalidOptions }
    internal enum InstallResultStatus { Ok, InvalidOptions, NoApplicableInstallers, NoApplicableUpgrade, PackageAgreementsNotAccepted }
    internal enum UninstallResultStatus { Ok, InvalidOptions, UninstallError }
    internal enum DownloadResultStatus { Ok, InvalidOptions, NoApplicableInstallers, PackageAgreementsNotAccepted }
    internal enum InstalledStatusType { Unknown, AppsAndFeaturesEntry }
}
