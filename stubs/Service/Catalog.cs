// Stand-in for the native package service: the catalogs, packages, versions, installers and
// metadata it serves, read from catalog.json beside it, and the record of what is installed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;

namespace Microsoft.Management.Deployment.Service
{
    /// <summary>
    /// The catalogs, read once, and the installed packages, kept in memory for the process's life.
    /// </summary>
    internal static class State
    {
        public static readonly List<PackageCatalog> Catalogs;

        public static readonly PackageCatalog Local = new LocalCatalog { Id = "installed", Name = "Installed packages" };

        public static readonly Dictionary<CatalogPackage, Installation> Installed = [];

        /// <summary>
        /// Unlike the Windows Package Manager, which reads its configured sources and the programs
        /// actually installed on the machine, this stub takes both the catalogs and the installed
        /// record from catalog.json beside the executable. Nothing it reports reflects the real
        /// system.
        /// </summary>
        static State()
        {
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip, Converters = { new JsonStringEnumConverter() } };
            var file = JsonSerializer.Deserialize<CatalogFile>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "catalog.json")), options);
            Catalogs = file.Catalogs;
            foreach (var catalog in Catalogs.Append(Local))
            {
                foreach (var package in catalog.Packages)
                {
                    package.Catalog = catalog;
                    package.Versions.Sort((x, y) => PackageVersion.Compare(y.Version, x.Version));
                    package.Versions.ForEach(v => v.Package = package);
                    foreach (var (locale, metadata) in package.Metadata)
                    {
                        metadata.Locale = locale;
                    }
                }
            }
            foreach (var entry in file.Installed)
            {
                var version = Catalogs.Single(c => c.Id == entry.Catalog).Packages.Single(p => p.Id == entry.Package).Versions.Single(v => v.Version == entry.Version);
                Installed[version.Package] = new Installation(version, version.Installers.First(i => i.Architecture == entry.Architecture), entry.Location);
            }
        }

        public static Installation InstallationOf(CatalogPackage package)
        {
            lock (Installed)
            {
                return Installed.GetValueOrDefault(package);
            }
        }

        /// <summary>
        /// The installed packages whose installer is of the scope asked for; Any takes all.
        /// </summary>
        public static CatalogPackage[] InstalledPackages(PackageInstallScope scope = PackageInstallScope.Any)
        {
            lock (Installed)
            {
                return [.. Installed.Where(i => i.Value.Installer.Fits(scope)).Select(i => i.Key)];
            }
        }

        private sealed class CatalogFile
        {
            public List<PackageCatalog> Catalogs { get; set; } = [];

            public List<InstalledEntry> Installed { get; set; } = [];
        }

        private sealed class InstalledEntry
        {
            public string Catalog { get; set; }

            public string Package { get; set; }

            public string Version { get; set; }

            public ProcessorArchitecture Architecture { get; set; }

            public string Location { get; set; }
        }
    }

    /// <summary>
    /// Which version of a package is installed, by which installer, and where.
    /// </summary>
    internal sealed record Installation(PackageVersion Version, PackageInstallerInfo Installer, string Location);

    [GeneratedComClass]
    internal partial class PackageCatalog : Inspectable, IPackageCatalog
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public PredefinedPackageCatalog? Predefined { get; set; }

        public MicrosoftEntraIdAuthenticationInfo Authentication { get; set; }

        public List<CatalogPackage> Packages { get; set; } = [];

        /// <summary>
        /// Made once, on first use, so that every caller gets the same object.
        /// </summary>
        [JsonIgnore]
        public PackageCatalogInfo Info => field ?? Interlocked.CompareExchange(ref field, new(this), null) ?? field;

        [JsonIgnore]
        public PackageCatalogReference Reference => field ?? Interlocked.CompareExchange(ref field, new(this), null) ?? field;

        /// <summary>
        /// The packages a search looks through.
        /// </summary>
        protected virtual IEnumerable<CatalogPackage> Searched => Packages;

        public nint GetInfo() => Module.ToAbi<IInspectable>(Info);

        public nint FindPackages(nint options) => Module.ToAbi<IInspectable>(Find(Module.FromAbi<FindPackagesOptions>(options)));

        /// <summary>
        /// A package is found when one of the selectors matches it (or there are none) and every
        /// filter does. MatchCriteria is the selector that matched, else the first filter.
        /// </summary>
        public FindPackagesResult Find(FindPackagesOptions options)
        {
            var filters = options.Filters.Of<PackageMatchFilter>().ToArray();
            var selectors = options.Selectors.Of<PackageMatchFilter>().ToArray();
            if (filters.Concat(selectors).Any(f => !Enum.IsDefined(f.Field) || !Enum.IsDefined(f.Option)))
            {
                return new FindPackagesResult(FindPackagesResultStatus.InvalidOptions, [], false);
            }
            var matches = new List<MatchResult>();
            foreach (var package in Searched.Distinct())
            {
                var selector = selectors.FirstOrDefault(s => s.Matches(package));
                if ((selectors.Length == 0 || selector != null) && filters.All(f => f.Matches(package)))
                {
                    matches.Add(new MatchResult(package, selector ?? filters.FirstOrDefault()));
                }
            }
            bool exceeded = options.ResultLimit > 0 && matches.Count > options.ResultLimit;
            return new FindPackagesResult(FindPackagesResultStatus.Ok, exceeded ? matches.Take((int)options.ResultLimit) : matches, exceeded);
        }
    }

    /// <summary>
    /// The installed packages, as a catalog.
    /// </summary>
    [GeneratedComClass]
    internal sealed partial class LocalCatalog : PackageCatalog
    {
        /// <summary>
        /// Searches only the in-memory installed record, whereas the real installed catalog
        /// reflects the programs installed on the machine.
        /// </summary>
        protected override IEnumerable<CatalogPackage> Searched => State.InstalledPackages();
    }

    /// <summary>
    /// Several catalogs searched as one: the installed packages (of the scope asked for), the
    /// remote catalogs' packages, or both, by the composite search behavior.
    /// </summary>
    [GeneratedComClass]
    internal sealed partial class CompositeCatalog(PackageCatalog[] catalogs, CompositeSearchBehavior behavior, PackageInstallScope installedScope) : PackageCatalog
    {
        protected override IEnumerable<CatalogPackage> Searched => behavior switch
        {
            CompositeSearchBehavior.LocalCatalogs => State.InstalledPackages(installedScope),
            CompositeSearchBehavior.RemotePackagesFromRemoteCatalogs => catalogs.SelectMany(c => c.Packages),
            _ => catalogs.SelectMany(c => c.Packages).Concat(State.InstalledPackages(installedScope)),
        };
    }

    [GeneratedComClass]
    internal sealed partial class PackageCatalogReference(PackageCatalog catalog) : Inspectable, IPackageCatalogReference
    {
        public PackageCatalog Catalog => catalog;

        public nint GetInfo() => Module.ToAbi<IInspectable>(catalog.Info);

        public nint Connect() => Module.ToAbi<IInspectable>(new ConnectResult(catalog));
    }

    [GeneratedComClass]
    internal sealed partial class ConnectResult(PackageCatalog catalog) : Inspectable, IConnectResult
    {
        public nint GetPackageCatalog() => Module.ToAbi<IInspectable>(catalog);

        /// <summary>
        /// Always 0, that is Ok, in this stub, with no network access or sign-in. The real connect
        /// can fail and report a catalog error or unaccepted source agreements.
        /// </summary>
        public int GetStatus() => 0;
    }

    [GeneratedComClass]
    internal sealed partial class PackageCatalogInfo(PackageCatalog catalog) : Inspectable, IPackageCatalogInfo
    {
        private readonly AuthenticationInfo _authentication = new(catalog.Authentication);

        public PackageCatalog Catalog => catalog;

        public nint GetId() => Module.ToAbi(catalog.Id);

        public nint GetName() => Module.ToAbi(catalog.Name);

        public nint GetAuthenticationInfo() => Module.ToAbi<IInspectable>(_authentication);
    }

    /// <summary>
    /// What signing in to a catalog takes: Microsoft Entra ID details, or nothing.
    /// </summary>
    [GeneratedComClass]
    internal sealed partial class AuthenticationInfo(MicrosoftEntraIdAuthenticationInfo entraId) : Inspectable, IAuthenticationInfo
    {
        public nint GetMicrosoftEntraIdAuthenticationInfo() => Module.ToAbi<IInspectable>(entraId);
    }

    [GeneratedComClass]
    internal sealed partial class MicrosoftEntraIdAuthenticationInfo : Inspectable, IMicrosoftEntraIdAuthenticationInfo
    {
        public string Resource { get; set; }

        public string Scope { get; set; }

        public nint GetResource() => Module.ToAbi(Resource);

        public nint GetScope() => Module.ToAbi(Scope);
    }

    [GeneratedComClass]
    internal sealed partial class FindPackagesResult(FindPackagesResultStatus status, IEnumerable<MatchResult> matches, bool wasLimitExceeded) : Inspectable, IFindPackagesResult
    {
        private readonly Vector _matches = new(matches);

        public nint GetMatches() => Module.ToAbi<IVectorView>(_matches);

        public int GetStatus() => (int)status;

        public byte GetWasLimitExceeded() => Module.ToAbi(wasLimitExceeded);
    }

    [GeneratedComClass]
    internal sealed partial class MatchResult(CatalogPackage package, PackageMatchFilter criteria) : Inspectable, IMatchResult
    {
        public nint GetCatalogPackage() => Module.ToAbi<IInspectable>(package);

        public nint GetMatchCriteria() => Module.ToAbi<IInspectable>(criteria);
    }

    [GeneratedComClass]
    internal sealed partial class CatalogPackage : Inspectable, ICatalogPackage
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Moniker { get; set; }

        /// <summary>
        /// The package's metadata by locale; the first locale is the default.
        /// </summary>
        public Dictionary<string, CatalogPackageMetadata> Metadata { get; set; } = [];

        /// <summary>
        /// Newest first once loaded.
        /// </summary>
        public List<PackageVersion> Versions { get; set; } = [];

        [JsonIgnore]
        public PackageCatalog Catalog { get; set; }

        public nint GetId() => Module.ToAbi(Id);

        public nint GetName() => Module.ToAbi(Name);

        public nint GetInstalledVersion() => Module.ToAbi<IInspectable>(State.InstallationOf(this)?.Version);

        public nint GetAvailableVersions() => Module.ToAbi<IVectorView>(new Vector(Versions));

        /// <summary>
        /// Null for a version key of another package.
        /// </summary>
        public nint GetPackageVersionInfo(nint versionKey) => Module.ToAbi<IInspectable>(Versions.Find(v => v == Module.FromAbi<PackageVersion>(versionKey)));

        /// <summary>
        /// Checks each installer of the installed version (else of the newest) against the record of
        /// what is installed: the entry is found only for the installer that installed the package.
        /// </summary>
        public nint CheckInstalledStatus()
        {
            // The real check inspects the system and can report several kinds of status, such as
            // install-location checks. This one compares only with the in-memory record and
            // reports a single AppsAndFeaturesEntry status for each installer.
            var installation = State.InstallationOf(this);
            var statuses = (installation?.Version ?? Versions[0]).Installers.Select(i => new PackageInstallerInstalledStatus(i, new InstalledStatus(
                InstalledStatusType.AppsAndFeaturesEntry, installation?.Location ?? "", installation?.Installer == i ? 0 : PackageVersion.E_NOT_FOUND)));
            return Module.ToAbi<IInspectable>(new CheckInstalledStatusResult(statuses));
        }

        /// <summary>
        /// The metadata of the locale asked for, else of its language, else the default.
        /// </summary>
        public CatalogPackageMetadata MetadataFor(string locale) =>
            Metadata.GetValueOrDefault(locale ?? "") ??
            Metadata.Values.FirstOrDefault(m => !string.IsNullOrEmpty(locale) && m.Locale.Split('-')[0].Equals(locale.Split('-')[0], StringComparison.OrdinalIgnoreCase)) ??
            Metadata.Values.First();

        /// <summary>
        /// The values a filter's field matches against.
        /// </summary>
        public IEnumerable<string> Values(PackageMatchField field) => field switch
        {
            PackageMatchField.CatalogDefault => [Id, Name, Moniker],
            PackageMatchField.Id => [Id],
            PackageMatchField.Name => [Name],
            PackageMatchField.Moniker => [Moniker],
            PackageMatchField.Tag => Metadata.Values.SelectMany(m => m.Tags),
            PackageMatchField.PackageFamilyName => Versions.SelectMany(v => v.PackageFamilyNames),
            _ => Versions.SelectMany(v => v.ProductCodes),
        };
    }

    [GeneratedComClass]
    internal sealed partial class PackageVersion : Inspectable, IPackageVersionId, IPackageVersionInfo, IPackageVersionInfo2, IPackageVersionInfo3, IPackageVersionInfo4
    {
        public const int E_NOT_FOUND = unchecked((int)0x80070490);

        public string Version { get; set; }

        public string Channel { get; set; } = "";

        public List<string> PackageFamilyNames { get; set; } = [];

        public List<string> ProductCodes { get; set; } = [];

        public List<PackageInstallerInfo> Installers { get; set; } = [];

        [JsonIgnore]
        public CatalogPackage Package { get; set; }

        public nint GetChannel() => Module.ToAbi(Channel);

        public nint GetPackageCatalogId() => Module.ToAbi(Package.Catalog.Id);

        public nint GetVersion() => Module.ToAbi(Version);

        /// <summary>
        /// The installed fields are empty unless this is the installed version.
        /// </summary>
        public nint GetMetadata(int metadataField)
        {
            var installation = State.InstallationOf(Package);
            installation = installation?.Version == this ? installation : null;
            return Module.ToAbi((PackageVersionMetadataField)metadataField switch
            {
                PackageVersionMetadataField.InstalledLocation => installation?.Location,
                PackageVersionMetadataField.InstalledScope => installation?.Installer.Scope.ToString(),
                PackageVersionMetadataField.InstallerType => installation?.Installer.InstallerType.ToString(),
                PackageVersionMetadataField.PublisherDisplayName => Package.MetadataFor(null).Publisher,
                _ => throw new ArgumentOutOfRangeException(nameof(metadataField)),
            });
        }

        public nint GetDisplayName() => Module.ToAbi(Package.Name);

        public nint GetId() => Module.ToAbi(Package.Id);

        public nint GetPackageCatalog() => Module.ToAbi<IInspectable>(Package.Catalog);

        public nint GetPackageFamilyNames() => Module.ToAbi<IVectorView>(new Vector(PackageFamilyNames));

        public nint GetProductCodes() => Module.ToAbi<IVectorView>(new Vector(ProductCodes));

        public int CompareToVersion(nint versionString) => (int)CompareTo(Module.FromAbi(versionString));

        public byte HasApplicableInstaller(nint options) => Module.ToAbi(ApplicableInstaller(Module.FromAbi<InstallOptions>(options)) != null);

        public nint GetPublisher() => Module.ToAbi(Package.MetadataFor(null).Publisher);

        public nint GetCatalogPackageMetadata() => Module.ToAbi<IInspectable>(Package.MetadataFor(null));

        public nint GetCatalogPackageMetadataForLocale(nint preferredLocale) => Module.ToAbi<IInspectable>(Package.MetadataFor(Module.FromAbi(preferredLocale)));

        public nint GetApplicableInstaller(nint options) => Module.ToAbi<IInspectable>(ApplicableInstaller(Module.FromAbi<InstallOptions>(options)));

        public CompareResult CompareTo(string other) => string.IsNullOrEmpty(other) ? CompareResult.Unknown : (CompareResult)(Math.Sign(Compare(Version, other)) + 2);

        /// <summary>
        /// Orders dotted versions part by part, numerically where both parts are numbers; a
        /// missing part counts as 0.
        /// </summary>
        public static int Compare(string x, string y)
        {
            string[] left = x.Split('.'), right = y.Split('.');
            for (int i = 0; i < Math.Max(left.Length, right.Length); i++)
            {
                string a = i < left.Length ? left[i] : "0", b = i < right.Length ? right[i] : "0";
                int order = ulong.TryParse(a, out var m) && ulong.TryParse(b, out var n) ? m.CompareTo(n) : string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
                if (order != 0)
                {
                    return order;
                }
            }
            return 0;
        }

        public PackageInstallerInfo ApplicableInstaller(InstallOptions options) =>
            SelectInstaller(options?.AllowedArchitectures.Of<int>().Select(a => (ProcessorArchitecture)a), options?.PackageInstallScope ?? PackageInstallScope.Any, options?.InstallerType ?? PackageInstallerType.Unknown);

        /// <summary>
        /// The installer for the first architecture allowed (by default this machine's, then
        /// neutral) whose scope and type fit; Any scope and Unknown type take every installer.
        /// </summary>
        public PackageInstallerInfo SelectInstaller(IEnumerable<ProcessorArchitecture> architectures, PackageInstallScope scope, PackageInstallerType type)
        {
            var allowed = architectures?.ToList() is { Count: > 0 } list ? list : [MachineArchitecture, ProcessorArchitecture.Neutral];
            return Installers
                .Where(i => allowed.Contains(i.Architecture) && i.Fits(scope) && (type == PackageInstallerType.Unknown || i.InstallerType == type))
                .OrderBy(i => allowed.IndexOf(i.Architecture))
                .FirstOrDefault();
        }

        private static ProcessorArchitecture MachineArchitecture => RuntimeInformation.OSArchitecture switch
        {
            Architecture.X86 => ProcessorArchitecture.X86,
            Architecture.Arm => ProcessorArchitecture.Arm,
            Architecture.Arm64 => ProcessorArchitecture.Arm64,
            _ => ProcessorArchitecture.X64,
        };
    }

    [GeneratedComClass]
    internal sealed partial class PackageInstallerInfo : Inspectable, IPackageInstallerInfo, IPackageInstallerInfo2
    {
        public ProcessorArchitecture Architecture { get; set; }

        public PackageInstallerType InstallerType { get; set; }

        public PackageInstallerType NestedInstallerType { get; set; }

        public PackageInstallerScope Scope { get; set; }

        public string Locale { get; set; }

        public ElevationRequirement ElevationRequirement { get; set; }

        /// <summary>
        /// Whether the installer serves the scope asked for: Any takes every installer, and an
        /// installer of unknown scope serves either.
        /// </summary>
        public bool Fits(PackageInstallScope scope) => scope == PackageInstallScope.Any || Scope == PackageInstallerScope.Unknown || (int)Scope == (int)scope;

        public int GetArchitecture() => (int)Architecture;

        public int GetInstallerType() => (int)InstallerType;

        public nint GetLocale() => Module.ToAbi(Locale);

        public int GetNestedInstallerType() => (int)NestedInstallerType;

        public int GetScope() => (int)Scope;

        public int GetElevationRequirement() => (int)ElevationRequirement;
    }

    [GeneratedComClass]
    internal sealed partial class CatalogPackageMetadata : Inspectable, ICatalogPackageMetadata
    {
        public List<PackageAgreement> Agreements { get; set; } = [];
        public string Author { get; set; }
        public string Copyright { get; set; }
        public string CopyrightUrl { get; set; }
        public string Description { get; set; }
        public List<Documentation> Documentations { get; set; } = [];
        public List<Icon> Icons { get; set; } = [];
        public string InstallationNotes { get; set; }
        public string License { get; set; }
        public string LicenseUrl { get; set; }
        public string Locale { get; set; }
        public string PackageName { get; set; }
        public string PackageUrl { get; set; }
        public string PrivacyUrl { get; set; }
        public string Publisher { get; set; }
        public string PublisherSupportUrl { get; set; }
        public string PublisherUrl { get; set; }
        public string PurchaseUrl { get; set; }
        public string ReleaseNotes { get; set; }
        public string ReleaseNotesUrl { get; set; }
        public string ShortDescription { get; set; }
        public List<string> Tags { get; set; } = [];

        public nint GetAgreements() => Module.ToAbi<IVectorView>(new Vector(Agreements));
        public nint GetAuthor() => Module.ToAbi(Author);
        public nint GetCopyright() => Module.ToAbi(Copyright);
        public nint GetCopyrightUrl() => Module.ToAbi(CopyrightUrl);
        public nint GetDescription() => Module.ToAbi(Description);
        public nint GetDocumentations() => Module.ToAbi<IVectorView>(new Vector(Documentations));
        public nint GetIcons() => Module.ToAbi<IVectorView>(new Vector(Icons));
        public nint GetInstallationNotes() => Module.ToAbi(InstallationNotes);
        public nint GetLicense() => Module.ToAbi(License);
        public nint GetLicenseUrl() => Module.ToAbi(LicenseUrl);
        public nint GetLocale() => Module.ToAbi(Locale);
        public nint GetPackageName() => Module.ToAbi(PackageName);
        public nint GetPackageUrl() => Module.ToAbi(PackageUrl);
        public nint GetPrivacyUrl() => Module.ToAbi(PrivacyUrl);
        public nint GetPublisher() => Module.ToAbi(Publisher);
        public nint GetPublisherSupportUrl() => Module.ToAbi(PublisherSupportUrl);
        public nint GetPublisherUrl() => Module.ToAbi(PublisherUrl);
        public nint GetPurchaseUrl() => Module.ToAbi(PurchaseUrl);
        public nint GetReleaseNotes() => Module.ToAbi(ReleaseNotes);
        public nint GetReleaseNotesUrl() => Module.ToAbi(ReleaseNotesUrl);
        public nint GetShortDescription() => Module.ToAbi(ShortDescription);
        public nint GetTags() => Module.ToAbi<IVectorView>(new Vector(Tags));
    }

    [GeneratedComClass]
    internal sealed partial class PackageAgreement : Inspectable, IPackageAgreement
    {
        public string Label { get; set; }

        public string Text { get; set; }

        public string Url { get; set; }

        public nint GetLabel() => Module.ToAbi(Label);

        public nint GetText() => Module.ToAbi(Text);

        public nint GetUrl() => Module.ToAbi(Url);
    }

    [GeneratedComClass]
    internal sealed partial class Documentation : Inspectable, IDocumentation
    {
        public string DocumentLabel { get; set; }

        public string DocumentUrl { get; set; }

        public nint GetDocumentLabel() => Module.ToAbi(DocumentLabel);

        public nint GetDocumentUrl() => Module.ToAbi(DocumentUrl);
    }

    [GeneratedComClass]
    internal sealed partial class Icon : Inspectable, IIcon
    {
        public IconFileType FileType { get; set; }

        public IconResolution Resolution { get; set; }

        /// <summary>
        /// The file's SHA-256 hash, in hexadecimal.
        /// </summary>
        public string Sha256 { get; set; }

        public IconTheme Theme { get; set; }

        public string Url { get; set; }

        public int GetFileType() => (int)FileType;

        public int GetResolution() => (int)Resolution;

        /// <summary>
        /// The hash's bytes, in memory the caller frees.
        /// </summary>
        public unsafe void GetSha256(out uint length, out nint data)
        {
            byte[] hash = Convert.FromHexString(Sha256 ?? "");
            length = (uint)hash.Length;
            data = Marshal.AllocCoTaskMem(hash.Length);
            Marshal.Copy(hash, 0, data, hash.Length);
        }

        public int GetTheme() => (int)Theme;

        public nint GetUrl() => Module.ToAbi(Url);
    }

    [GeneratedComClass]
    internal sealed partial class CheckInstalledStatusResult(IEnumerable<PackageInstallerInstalledStatus> statuses) : Inspectable, ICheckInstalledStatusResult
    {
        private readonly Vector _statuses = new(statuses);

        public nint GetPackageInstalledStatus() => Module.ToAbi<IVectorView>(_statuses);

        public int GetStatus() => 0;
    }

    [GeneratedComClass]
    internal sealed partial class PackageInstallerInstalledStatus(PackageInstallerInfo installer, params InstalledStatus[] statuses) : Inspectable, IPackageInstallerInstalledStatus
    {
        public nint GetInstallerInfo() => Module.ToAbi<IInspectable>(installer);

        public nint GetInstallerInstalledStatus() => Module.ToAbi<IVectorView>(new Vector(statuses));
    }

    /// <summary>
    /// Status is the HRESULT of the check: 0 when what it looks for is there.
    /// </summary>
    [GeneratedComClass]
    internal sealed partial class InstalledStatus(InstalledStatusType type, string path, int status) : Inspectable, IInstalledStatus
    {
        public nint GetPath() => Module.ToAbi(path);

        public int GetStatus() => status;

        int IInstalledStatus.GetType() => (int)type;
    }
}
