// Stand-in for the native package service: the options objects callers fill in, each keeping what
// is set and giving it back, and the results of the operations.
using System;
using System.Linq;
using System.Runtime.InteropServices.Marshalling;

namespace Microsoft.Management.Deployment.Service
{
    [GeneratedComClass]
    internal sealed partial class FindPackagesOptions : Inspectable, IFindPackagesOptions
    {
        public Vector Filters { get; } = new();

        public Vector Selectors { get; } = new();

        public uint ResultLimit { get; set; }

        public nint GetFilters() => Module.ToAbi<IVector>(Filters);

        public uint GetResultLimit() => ResultLimit;

        public void PutResultLimit(uint value) => ResultLimit = value;

        public nint GetSelectors() => Module.ToAbi<IVector>(Selectors);
    }

    [GeneratedComClass]
    internal sealed partial class PackageMatchFilter : Inspectable, IPackageMatchFilter
    {
        public PackageMatchField Field { get; set; }

        public PackageFieldMatchOption Option { get; set; }

        public string Value { get; set; } = "";

        public int GetField() => (int)Field;

        public void PutField(int value) => Field = (PackageMatchField)value;

        public int GetOption() => (int)Option;

        public void PutOption(int value) => Option = (PackageFieldMatchOption)value;

        public nint GetValue() => Module.ToAbi(Value);

        public void PutValue(nint value) => Value = Module.FromAbi(value);

        /// <summary>
        /// The public PackageMatchFilter only holds settings; this added method does the matching
        /// itself. A package passes when any non-null value of the field meets the option, and any
        /// option other than the first three is treated as a case-insensitive contains.
        /// </summary>
        public bool Matches(CatalogPackage package) => package.Values(Field).Any(v => v != null && Option switch
        {
            PackageFieldMatchOption.Equals => v.Equals(Value, StringComparison.Ordinal),
            PackageFieldMatchOption.EqualsCaseInsensitive => v.Equals(Value, StringComparison.OrdinalIgnoreCase),
            PackageFieldMatchOption.StartsWithCaseInsensitive => v.StartsWith(Value, StringComparison.OrdinalIgnoreCase),
            _ => v.Contains(Value, StringComparison.OrdinalIgnoreCase),
        });
    }

    [GeneratedComClass]
    internal sealed partial class CreateCompositePackageCatalogOptions : Inspectable, ICreateCompositePackageCatalogOptions, ICreateCompositePackageCatalogOptions2
    {
        public Vector Catalogs { get; } = new();

        public CompositeSearchBehavior CompositeSearchBehavior { get; set; }

        public PackageInstallScope InstalledScope { get; set; }

        public nint GetCatalogs() => Module.ToAbi<IVector>(Catalogs);

        public int GetCompositeSearchBehavior() => (int)CompositeSearchBehavior;

        public void PutCompositeSearchBehavior(int value) => CompositeSearchBehavior = (CompositeSearchBehavior)value;

        public int GetInstalledScope() => (int)InstalledScope;

        public void PutInstalledScope(int value) => InstalledScope = (PackageInstallScope)value;
    }

    [GeneratedComClass]
    internal sealed partial class InstallOptions : Inspectable, IInstallOptions, IInstallOptions2, IInstallOptions3, IInstallOptions4, IInstallOptions5, IInstallOptions6
    {
        public string AdditionalPackageCatalogArguments { get; set; }
        public bool AllowHashMismatch { get; set; }
        public string CorrelationData { get; set; }
        public string LogOutputPath { get; set; }
        public int PackageInstallMode { get; set; }
        public PackageInstallScope PackageInstallScope { get; set; }
        public PackageVersion PackageVersionId { get; set; }
        public string PreferredInstallLocation { get; set; }
        public string ReplacementInstallerArguments { get; set; }
        public Vector AllowedArchitectures { get; } = new() { HoldsValues = true };
        public bool AllowUpgradeToUnknownVersion { get; set; }
        public bool Force { get; set; }
        public bool AcceptPackageAgreements { get; set; }
        public string AdditionalInstallerArguments { get; set; }
        public bool BypassIsStoreClientBlockedPolicyCheck { get; set; }
        public PackageInstallerType InstallerType { get; set; }
        public bool SkipDependencies { get; set; }

        public nint GetAdditionalPackageCatalogArguments() => Module.ToAbi(AdditionalPackageCatalogArguments);
        public void PutAdditionalPackageCatalogArguments(nint value) => AdditionalPackageCatalogArguments = Module.FromAbi(value);
        public byte GetAllowHashMismatch() => Module.ToAbi(AllowHashMismatch);
        public void PutAllowHashMismatch(byte value) => AllowHashMismatch = value != 0;
        public nint GetCorrelationData() => Module.ToAbi(CorrelationData);
        public void PutCorrelationData(nint value) => CorrelationData = Module.FromAbi(value);
        public nint GetLogOutputPath() => Module.ToAbi(LogOutputPath);
        public void PutLogOutputPath(nint value) => LogOutputPath = Module.FromAbi(value);
        public int GetPackageInstallMode() => PackageInstallMode;
        public void PutPackageInstallMode(int value) => PackageInstallMode = value;
        public int GetPackageInstallScope() => (int)PackageInstallScope;
        public void PutPackageInstallScope(int value) => PackageInstallScope = (PackageInstallScope)value;
        public nint GetPackageVersionId() => Module.ToAbi<IInspectable>(PackageVersionId);
        public void PutPackageVersionId(nint value) => PackageVersionId = Module.FromAbi<PackageVersion>(value);
        public nint GetPreferredInstallLocation() => Module.ToAbi(PreferredInstallLocation);
        public void PutPreferredInstallLocation(nint value) => PreferredInstallLocation = Module.FromAbi(value);
        public nint GetReplacementInstallerArguments() => Module.ToAbi(ReplacementInstallerArguments);
        public void PutReplacementInstallerArguments(nint value) => ReplacementInstallerArguments = Module.FromAbi(value);
        public nint GetAllowedArchitectures() => Module.ToAbi<IVector>(AllowedArchitectures);
        public byte GetAllowUpgradeToUnknownVersion() => Module.ToAbi(AllowUpgradeToUnknownVersion);
        public void PutAllowUpgradeToUnknownVersion(byte value) => AllowUpgradeToUnknownVersion = value != 0;
        public byte GetForce() => Module.ToAbi(Force);
        public void PutForce(byte value) => Force = value != 0;
        public byte GetAcceptPackageAgreements() => Module.ToAbi(AcceptPackageAgreements);
        public void PutAcceptPackageAgreements(byte value) => AcceptPackageAgreements = value != 0;
        public nint GetAdditionalInstallerArguments() => Module.ToAbi(AdditionalInstallerArguments);
        public void PutAdditionalInstallerArguments(nint value) => AdditionalInstallerArguments = Module.FromAbi(value);
        public byte GetBypassIsStoreClientBlockedPolicyCheck() => Module.ToAbi(BypassIsStoreClientBlockedPolicyCheck);
        public void PutBypassIsStoreClientBlockedPolicyCheck(byte value) => BypassIsStoreClientBlockedPolicyCheck = value != 0;
        public int GetInstallerType() => (int)InstallerType;
        public void PutInstallerType(int value) => InstallerType = (PackageInstallerType)value;
        public byte GetSkipDependencies() => Module.ToAbi(SkipDependencies);
        public void PutSkipDependencies(byte value) => SkipDependencies = value != 0;
    }

    [GeneratedComClass]
    internal sealed partial class DownloadOptions : Inspectable, IDownloadOptions
    {
        public bool AcceptPackageAgreements { get; set; }
        public bool AllowHashMismatch { get; set; }
        public ProcessorArchitecture Architecture { get; set; }
        public string CorrelationData { get; set; }
        public string DownloadDirectory { get; set; }
        public PackageInstallerType InstallerType { get; set; }
        public string Locale { get; set; }
        public PackageVersion PackageVersionId { get; set; }
        public PackageInstallScope Scope { get; set; }
        public bool SkipDependencies { get; set; }

        public byte GetAcceptPackageAgreements() => Module.ToAbi(AcceptPackageAgreements);
        public void PutAcceptPackageAgreements(byte value) => AcceptPackageAgreements = value != 0;
        public byte GetAllowHashMismatch() => Module.ToAbi(AllowHashMismatch);
        public void PutAllowHashMismatch(byte value) => AllowHashMismatch = value != 0;
        public int GetArchitecture() => (int)Architecture;
        public void PutArchitecture(int value) => Architecture = (ProcessorArchitecture)value;
        public nint GetCorrelationData() => Module.ToAbi(CorrelationData);
        public void PutCorrelationData(nint value) => CorrelationData = Module.FromAbi(value);
        public nint GetDownloadDirectory() => Module.ToAbi(DownloadDirectory);
        public void PutDownloadDirectory(nint value) => DownloadDirectory = Module.FromAbi(value);
        public int GetInstallerType() => (int)InstallerType;
        public void PutInstallerType(int value) => InstallerType = (PackageInstallerType)value;
        public nint GetLocale() => Module.ToAbi(Locale);
        public void PutLocale(nint value) => Locale = Module.FromAbi(value);
        public nint GetPackageVersionId() => Module.ToAbi<IInspectable>(PackageVersionId);
        public void PutPackageVersionId(nint value) => PackageVersionId = Module.FromAbi<PackageVersion>(value);
        public int GetScope() => (int)Scope;
        public void PutScope(int value) => Scope = (PackageInstallScope)value;
        public byte GetSkipDependencies() => Module.ToAbi(SkipDependencies);
        public void PutSkipDependencies(byte value) => SkipDependencies = value != 0;
    }

    [GeneratedComClass]
    internal sealed partial class UninstallOptions : Inspectable, IUninstallOptions
    {
        public string CorrelationData { get; set; }

        public nint GetCorrelationData() => Module.ToAbi(CorrelationData);

        public void PutCorrelationData(nint value) => CorrelationData = Module.FromAbi(value);
    }

    /// <summary>
    /// ExtendedErrorCode is 0 when the install succeeded, else the HRESULT of what went wrong.
    /// </summary>
    [GeneratedComClass]
    internal sealed partial class InstallResult(InstallResultStatus status, int extendedErrorCode, string correlationData) : Inspectable, IInstallResult, IInstallResult2
    {
        public nint GetCorrelationData() => Module.ToAbi(correlationData);

        public int GetExtendedErrorCode() => extendedErrorCode;

        /// <summary>
        /// This stub always reports that no reboot is needed, where the real InstallResult reports
        /// whether the installer asked for one.
        /// </summary>
        public byte GetRebootRequired() => 0;

        public int GetStatus() => (int)status;

        /// <summary>
        /// This stub always gives 0, where the real result carries the installer's own error code
        /// when the installer failed.
        /// </summary>
        public uint GetInstallerErrorCode() => 0;
    }

    [GeneratedComClass]
    internal sealed partial class UninstallResult(UninstallResultStatus status, int extendedErrorCode, string correlationData) : Inspectable, IUninstallResult
    {
        public nint GetCorrelationData() => Module.ToAbi(correlationData);

        public int GetExtendedErrorCode() => extendedErrorCode;

        public int GetStatus() => (int)status;
    }

    [GeneratedComClass]
    internal sealed partial class DownloadResult(DownloadResultStatus status, int extendedErrorCode, string correlationData) : Inspectable, IDownloadResult
    {
        public nint GetCorrelationData() => Module.ToAbi(correlationData);

        public int GetExtendedErrorCode() => extendedErrorCode;

        public int GetStatus() => (int)status;
    }
}
