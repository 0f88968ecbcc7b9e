// Stand-in for the native package service: its interfaces, as the projection calls them. Each
// interface's vtable is IUnknown, IInspectable, then these members in this order; the IIDs are the
// projection's I<Name>Methods.IID values. Strings are HSTRING handles, bool is a byte, enums are
// int32, exceptions are HRESULTs, objects, collections and operations are interface pointers.
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace Microsoft.Management.Deployment.Service
{
    [GeneratedComInterface]
    [Guid("af86e2e0-b12d-4c6a-9c5a-d7aa65101e90")]
    internal partial interface IInspectable
    {
        void GetIids(out uint iidCount, out nint iids);
        nint GetRuntimeClassName();
        int GetTrustLevel();
    }

    [GeneratedComInterface]
    [Guid("4d1e4a7b-3f62-4f0e-9a53-6c1d2b7e8f10")]
    internal partial interface IActivationFactory : IInspectable
    {
        /// <summary>
        /// The GUID above is not the Windows Runtime's IID for IActivationFactory,
        /// 00000035-0000-0000-C000-000000000046, so QueryInterface for one of the two does not
        /// return the other.
        /// </summary>
        nint ActivateInstance();
    }

    /// <summary>
    /// A read-only collection; elements are HSTRINGs, interface pointers or enum values, and GetAt
    /// hands out a copy or a new reference.
    /// </summary>
    [GeneratedComInterface]
    [Guid("2f4b8d6e-1a3c-4e5f-8a7b-9c0d1e2f3a4b")]
    internal partial interface IVectorView : IInspectable
    {
        /// <summary>
        /// Only GetAt and GetSize are here, while the Windows Runtime's IVectorView&lt;T&gt; also
        /// has IndexOf and GetMany. That interface also has a separate parameterized IID for each
        /// element type, whereas this stub uses one GUID for every element type.
        /// </summary>
        nint GetAt(uint index);
        uint GetSize();
    }

    /// <summary>
    /// A changeable collection; it keeps its own copy or reference of each element put in.
    /// </summary>
    [GeneratedComInterface]
    [Guid("7c3e5a1b-9d2f-4b6a-8e4c-0f1a2b3c4d5e")]
    internal partial interface IVector : IInspectable
    {
        /// <summary>
        /// Windows.Foundation.Collections.IVector&lt;T&gt; puts GetView and IndexOf between GetSize
        /// and SetAt, and it also has RemoveAtEnd, GetMany and ReplaceAll, so the slots here from
        /// SetAt on do not line up with it. Here one GUID also serves every element type, unlike
        /// the per-instantiation IIDs of the Windows Runtime.
        /// </summary>
        nint GetAt(uint index);
        uint GetSize();
        void SetAt(uint index, nint value);
        void InsertAt(uint index, nint value);
        void RemoveAt(uint index);
        void Append(nint value);
        void Clear();
    }

    [GeneratedComInterface]
    [Guid("9e1d3c5b-7a2f-4d8e-b6c1-3a5f7e9d1b2c")]
    internal partial interface IAsyncOperationWithProgress : IInspectable
    {
        /// <summary>
        /// The Windows Runtime's IAsyncOperationWithProgress pairs each setter with a getter for
        /// Progress and Completed. It takes Status from IAsyncInfo, which also carries Id,
        /// ErrorCode, Cancel and Close. In this stub only the two setters, GetResults and GetStatus
        /// share one vtable.
        /// </summary>
        void PutProgress(nint handler);
        void PutCompleted(nint handler);
        nint GetResults();
        int GetStatus();
    }

    [GeneratedComInterface]
    [Guid("783da9c1-a7bc-5626-a419-ed3216efdd64")]
    internal partial interface ICatalogPackageMetadata : IInspectable
    {
        nint GetAgreements();
        nint GetAuthor();
        nint GetCopyright();
        nint GetCopyrightUrl();
        nint GetDescription();
        nint GetDocumentations();
        nint GetIcons();
        nint GetInstallationNotes();
        nint GetLicense();
        nint GetLicenseUrl();
        nint GetLocale();
        nint GetPackageName();
        nint GetPackageUrl();
        nint GetPrivacyUrl();
        nint GetPublisher();
        nint GetPublisherSupportUrl();
        nint GetPublisherUrl();
        nint GetPurchaseUrl();
        nint GetReleaseNotes();
        nint GetReleaseNotesUrl();
        nint GetShortDescription();
        nint GetTags();
    }

    [GeneratedComInterface]
    [Guid("7af4b6cb-0025-56c1-aed9-16f9854e9475")]
    internal partial interface ICheckInstalledStatusResult : IInspectable
    {
        nint GetPackageInstalledStatus();
        int GetStatus();
    }

    [GeneratedComInterface]
    [Guid("62153fa6-1752-5697-82fd-2e2a36a51b65")]
    internal partial interface IConnectResult : IInspectable
    {
        nint GetPackageCatalog();
        int GetStatus();
    }

    [GeneratedComInterface]
    [Guid("333f90ee-f770-54a8-8fd0-54da6a23fdc4")]
    internal partial interface ICreateCompositePackageCatalogOptions : IInspectable
    {
        nint GetCatalogs();
        int GetCompositeSearchBehavior();
        void PutCompositeSearchBehavior(int value);
    }

    [GeneratedComInterface]
    [Guid("71f13e2f-cbeb-5902-8baa-f76b3e6603f7")]
    internal partial interface ICreateCompositePackageCatalogOptions2 : IInspectable
    {
        int GetInstalledScope();
        void PutInstalledScope(int value);
    }

    [GeneratedComInterface]
    [Guid("fce50863-8414-5ca5-a37b-2c6d31d48b3c")]
    internal partial interface IDocumentation : IInspectable
    {
        nint GetDocumentLabel();
        nint GetDocumentUrl();
    }

    [GeneratedComInterface]
    [Guid("4b920eb0-a01f-5aa4-8dcd-97a52e5611c5")]
    internal partial interface IDownloadOptions : IInspectable
    {
        byte GetAcceptPackageAgreements();
        void PutAcceptPackageAgreements(byte value);
        byte GetAllowHashMismatch();
        void PutAllowHashMismatch(byte value);
        int GetArchitecture();
        void PutArchitecture(int value);
        nint GetCorrelationData();
        void PutCorrelationData(nint value);
        nint GetDownloadDirectory();
        void PutDownloadDirectory(nint value);
        int GetInstallerType();
        void PutInstallerType(int value);
        nint GetLocale();
        void PutLocale(nint value);
        nint GetPackageVersionId();
        void PutPackageVersionId(nint value);
        int GetScope();
        void PutScope(int value);
        byte GetSkipDependencies();
        void PutSkipDependencies(byte value);
    }

    [GeneratedComInterface]
    [Guid("99bdc730-14ac-51b1-90a2-a76b469d3a68")]
    internal partial interface IDownloadResult : IInspectable
    {
        nint GetCorrelationData();
        int GetExtendedErrorCode();
        int GetStatus();
    }

    [GeneratedComInterface]
    [Guid("a7b07da9-bc28-5285-8249-bcfe0c81d3b2")]
    internal partial interface IFindPackagesOptions : IInspectable
    {
        nint GetFilters();
        uint GetResultLimit();
        void PutResultLimit(uint value);
        nint GetSelectors();
    }

    [GeneratedComInterface]
    [Guid("960efe5f-ae08-5836-b54d-8586171a93d2")]
    internal partial interface IFindPackagesResult : IInspectable
    {
        nint GetMatches();
        int GetStatus();
        byte GetWasLimitExceeded();
    }

    [GeneratedComInterface]
    [Guid("9ee82b93-c887-56c4-88e7-fc268ebb499e")]
    internal partial interface IIcon : IInspectable
    {
        int GetFileType();
        int GetResolution();
        void GetSha256(out uint length, out nint data);
        int GetTheme();
        nint GetUrl();
    }

    [GeneratedComInterface]
    [Guid("d82df626-b682-5ca3-8579-591ef29b8030")]
    internal partial interface IInstallOptions : IInspectable
    {
        nint GetAdditionalPackageCatalogArguments();
        void PutAdditionalPackageCatalogArguments(nint value);
        byte GetAllowHashMismatch();
        void PutAllowHashMismatch(byte value);
        nint GetCorrelationData();
        void PutCorrelationData(nint value);
        nint GetLogOutputPath();
        void PutLogOutputPath(nint value);
        int GetPackageInstallMode();
        void PutPackageInstallMode(int value);
        int GetPackageInstallScope();
        void PutPackageInstallScope(int value);
        nint GetPackageVersionId();
        void PutPackageVersionId(nint value);
        nint GetPreferredInstallLocation();
        void PutPreferredInstallLocation(nint value);
        nint GetReplacementInstallerArguments();
        void PutReplacementInstallerArguments(nint value);
    }

    [GeneratedComInterface]
    [Guid("1e95afad-3674-5c64-80b4-e4819fbcef9a")]
    internal partial interface IInstallOptions2 : IInspectable
    {
        nint GetAllowedArchitectures();
    }

    [GeneratedComInterface]
    [Guid("31097980-f053-5360-b403-ab5c2d15c2ad")]
    internal partial interface IInstallOptions3 : IInspectable
    {
        byte GetAllowUpgradeToUnknownVersion();
        void PutAllowUpgradeToUnknownVersion(byte value);
    }

    [GeneratedComInterface]
    [Guid("c3b74998-fa88-5b7d-a332-35794cd73856")]
    internal partial interface IInstallOptions4 : IInspectable
    {
        byte GetForce();
        void PutForce(byte value);
    }

    [GeneratedComInterface]
    [Guid("81a725eb-6196-5882-9d9a-1cd305a26860")]
    internal partial interface IInstallOptions5 : IInspectable
    {
        byte GetAcceptPackageAgreements();
        void PutAcceptPackageAgreements(byte value);
        nint GetAdditionalInstallerArguments();
        void PutAdditionalInstallerArguments(nint value);
        byte GetBypassIsStoreClientBlockedPolicyCheck();
        void PutBypassIsStoreClientBlockedPolicyCheck(byte value);
    }

    [GeneratedComInterface]
    [Guid("13f66ff9-3557-5463-8e60-1db6944b73c6")]
    internal partial interface IInstallOptions6 : IInspectable
    {
        int GetInstallerType();
        void PutInstallerType(int value);
        byte GetSkipDependencies();
        void PutSkipDependencies(byte value);
    }

    [GeneratedComInterface]
    [Guid("643025b8-0ae0-5ec0-a9bf-1ca221b55b3b")]
    internal partial interface IInstallResult : IInspectable
    {
        nint GetCorrelationData();
        int GetExtendedErrorCode();
        byte GetRebootRequired();
        int GetStatus();
    }

    [GeneratedComInterface]
    [Guid("c36a9486-08a6-5d28-8531-21f66c9dd423")]
    internal partial interface IInstallResult2 : IInspectable
    {
        uint GetInstallerErrorCode();
    }

    [GeneratedComInterface]
    [Guid("20b6355e-8065-5b25-9c0c-85e59cbe12ff")]
    internal partial interface IInstalledStatus : IInspectable
    {
        nint GetPath();
        int GetStatus();
        int GetType();
    }

    [GeneratedComInterface]
    [Guid("ff939752-5866-5153-8a89-eccca837cb5b")]
    internal partial interface IMatchResult : IInspectable
    {
        nint GetCatalogPackage();
        nint GetMatchCriteria();
    }

    [GeneratedComInterface]
    [Guid("0d2948cd-6b4b-5f31-8281-19906ae308b4")]
    internal partial interface IPackageInstallerInfo : IInspectable
    {
        int GetArchitecture();
        int GetInstallerType();
        nint GetLocale();
        int GetNestedInstallerType();
        int GetScope();
    }

    [GeneratedComInterface]
    [Guid("2a4144e5-bfd4-53f8-8a90-ec65e0008d95")]
    internal partial interface IPackageInstallerInfo2 : IInspectable
    {
        int GetElevationRequirement();
    }

    [GeneratedComInterface]
    [Guid("8fb797b4-85dd-594a-a18a-c70f82127fba")]
    internal partial interface IPackageInstallerInstalledStatus : IInspectable
    {
        nint GetInstallerInfo();
        nint GetInstallerInstalledStatus();
    }

    [GeneratedComInterface]
    [Guid("1b9939af-586d-5626-aa20-a97363c02b29")]
    internal partial interface IPackageManager : IInspectable
    {
        nint GetPackageCatalogs();
        nint GetPredefinedPackageCatalog(int predefinedPackageCatalog);
        nint GetLocalPackageCatalog(int localPackageCatalog);
        nint GetPackageCatalogByName(nint catalogName);
        nint CreateCompositePackageCatalog(nint options);
        nint InstallPackageAsync(nint package, nint options);
    }

    [GeneratedComInterface]
    [Guid("5045fccd-cc32-5ac5-aee1-17d2dd19cd34")]
    internal partial interface IPackageManager2 : IInspectable
    {
        nint GetInstallProgress(nint package, nint catalogInfo);
    }

    [GeneratedComInterface]
    [Guid("c634f75d-6133-55bb-9548-d679fab6a2d3")]
    internal partial interface IPackageManager3 : IInspectable
    {
        nint UpgradePackageAsync(nint package, nint options);
        nint UninstallPackageAsync(nint package, nint options);
        nint GetUninstallProgress(nint package, nint catalogInfo);
    }

    [GeneratedComInterface]
    [Guid("053577ab-ef93-59e4-ab9f-e6e27699f4eb")]
    internal partial interface IPackageManager4 : IInspectable
    {
        nint DownloadPackageAsync(nint package, nint options);
        nint GetDownloadProgress(nint package, nint catalogInfo);
    }

    [GeneratedComInterface]
    [Guid("767a1a80-8663-5328-bd4b-6a0ef53f7759")]
    internal partial interface IMicrosoftEntraIdAuthenticationInfo : IInspectable
    {
        nint GetResource();
        nint GetScope();
    }

    [GeneratedComInterface]
    [Guid("77a3f7c5-4d4e-57f8-9502-6f34f33f8434")]
    internal partial interface IPackageAgreement : IInspectable
    {
        nint GetLabel();
        nint GetText();
        nint GetUrl();
    }

    [GeneratedComInterface]
    [Guid("563d2e59-54fb-59d7-a54a-4dc252dcdfb9")]
    internal partial interface IPackageManagerSettings : IInspectable
    {
        byte SetCallerIdentifier(nint callerIdentifier);
        byte SetStateIdentifier(nint stateIdentifier);
        byte SetUserSettings(nint settingsContent);
    }

    [GeneratedComInterface]
    [Guid("78db8c68-bee6-5f6e-96c7-4b4bff44b13b")]
    internal partial interface IPackageMatchFilter : IInspectable
    {
        int GetField();
        void PutField(int value);
        int GetOption();
        void PutOption(int value);
        nint GetValue();
        void PutValue(nint value);
    }

    [GeneratedComInterface]
    [Guid("419620df-55d7-5fbd-9ba8-f290e72e6844")]
    internal partial interface IPackageVersionId : IInspectable
    {
        nint GetChannel();
        nint GetPackageCatalogId();
        nint GetVersion();
    }

    [GeneratedComInterface]
    [Guid("bd3ab701-d611-5b7d-b388-f9b10c12c9ad")]
    internal partial interface IPackageVersionInfo : IInspectable
    {
        nint GetMetadata(int metadataField);
        nint GetChannel();
        nint GetDisplayName();
        nint GetId();
        nint GetPackageCatalog();
        nint GetPackageFamilyNames();
        nint GetProductCodes();
        nint GetVersion();
    }

    [GeneratedComInterface]
    [Guid("6a9df4eb-50fa-5635-b5ab-1f3092edaec4")]
    internal partial interface IPackageVersionInfo2 : IInspectable
    {
        int CompareToVersion(nint versionString);
    }

    [GeneratedComInterface]
    [Guid("8d7a93a8-f9d8-54e6-82a1-6aab98471825")]
    internal partial interface IPackageVersionInfo3 : IInspectable
    {
        byte HasApplicableInstaller(nint options);
        nint GetPublisher();
    }

    [GeneratedComInterface]
    [Guid("60b9f89b-7f13-59c5-8493-bb2c91028c72")]
    internal partial interface IPackageVersionInfo4 : IInspectable
    {
        nint GetCatalogPackageMetadata();
        nint GetCatalogPackageMetadataForLocale(nint preferredLocale);
        nint GetApplicableInstaller(nint options);
    }

    [GeneratedComInterface]
    [Guid("833f5034-30cd-5e8b-9c0d-3e74ccefa71d")]
    internal partial interface ICatalogPackage : IInspectable
    {
        nint GetId();
        nint GetName();
        nint GetInstalledVersion();
        nint GetAvailableVersions();
        nint GetPackageVersionInfo(nint versionKey);
        nint CheckInstalledStatus();
    }

    [GeneratedComInterface]
    [Guid("defa6252-c1f5-5a48-9877-c791ef759755")]
    internal partial interface IPackageCatalog : IInspectable
    {
        nint GetInfo();
        nint FindPackages(nint options);
    }

    [GeneratedComInterface]
    [Guid("0beda264-a791-51b5-ac6b-8032854ef968")]
    internal partial interface IPackageCatalogInfo : IInspectable
    {
        nint GetId();
        nint GetName();
        nint GetAuthenticationInfo();
    }

    [GeneratedComInterface]
    [Guid("d2f84617-de73-5836-b337-3aab8755b19c")]
    internal partial interface IAuthenticationInfo : IInspectable
    {
        nint GetMicrosoftEntraIdAuthenticationInfo();
    }

    [GeneratedComInterface]
    [Guid("f50b7077-30b2-572d-8a7b-a399477dfbc8")]
    internal partial interface IPackageCatalogReference : IInspectable
    {
        nint GetInfo();
        nint Connect();
    }

    [GeneratedComInterface]
    [Guid("59921e32-053e-54e0-b8a1-331cdd147715")]
    internal partial interface IUninstallOptions : IInspectable
    {
        nint GetCorrelationData();
        void PutCorrelationData(nint value);
    }

    [GeneratedComInterface]
    [Guid("93e6a203-b429-5d12-8585-d0be7ceab174")]
    internal partial interface IUninstallResult : IInspectable
    {
        nint GetCorrelationData();
        int GetExtendedErrorCode();
        int GetStatus();
    }
}
