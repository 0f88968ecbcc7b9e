// Stand-in for the native package service: the package manager, its settings, the options objects
// callers fill in, and the install, upgrade, uninstall and download operations.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.Marshalling;
using System.Text.Json;

namespace Microsoft.Management.Deployment.Service
{
    [GeneratedComClass]
    internal sealed partial class PackageManager : Inspectable, IPackageManager, IPackageManager2, IPackageManager3, IPackageManager4
    {
        private const int E_FAIL = unchecked((int)0x80004005);

        /// <summary>
        /// The work still running, by what it does and to which package.
        /// </summary>
        private static readonly Dictionary<(string Kind, CatalogPackage Package), Job> Running = [];

        public nint GetPackageCatalogs() => Module.ToAbi<IVectorView>(new Vector(State.Catalogs.Select(c => c.Reference)));

        public nint GetPredefinedPackageCatalog(int predefinedPackageCatalog) =>
            Module.ToAbi<IInspectable>(State.Catalogs.FirstOrDefault(c => (int?)c.Predefined == predefinedPackageCatalog)?.Reference ?? throw new ArgumentOutOfRangeException(nameof(predefinedPackageCatalog)));

        public nint GetLocalPackageCatalog(int localPackageCatalog) => localPackageCatalog == 0 ? Module.ToAbi<IInspectable>(State.Local.Reference) : throw new ArgumentOutOfRangeException(nameof(localPackageCatalog));

        /// <summary>
        /// Null for a name no catalog has.
        /// </summary>
        public nint GetPackageCatalogByName(nint catalogName) =>
            Module.ToAbi<IInspectable>(State.Catalogs.FirstOrDefault(c => c.Name.Equals(Module.FromAbi(catalogName), StringComparison.OrdinalIgnoreCase))?.Reference);

        /// <summary>
        /// A search of remote packages needs at least one catalog to search.
        /// </summary>
        public nint CreateCompositePackageCatalog(nint options)
        {
            var composite = Module.FromAbi<CreateCompositePackageCatalogOptions>(options);
            var catalogs = composite.Catalogs.Of<PackageCatalogReference>().Select(r => r.Catalog).ToArray();
            if (catalogs.Length == 0 && composite.CompositeSearchBehavior != CompositeSearchBehavior.LocalCatalogs)
            {
                throw new ArgumentException("A composite catalog of remote packages needs a catalog.", nameof(options));
            }
            var catalog = new CompositeCatalog(catalogs, composite.CompositeSearchBehavior, composite.InstalledScope) { Id = string.Join(",", catalogs.Select(c => c.Id)), Name = string.Join(", ", catalogs.Select(c => c.Name)) };
            return Module.ToAbi<IInspectable>(catalog.Reference);
        }

        public nint InstallPackageAsync(nint package, nint options) => Install(Module.FromAbi<CatalogPackage>(package), Module.FromAbi<InstallOptions>(options), upgrade: false);

        public nint GetInstallProgress(nint package, nint catalogInfo) => Follow("install", package, catalogInfo);

        public nint UpgradePackageAsync(nint package, nint options) => Install(Module.FromAbi<CatalogPackage>(package), Module.FromAbi<InstallOptions>(options), upgrade: true);

        /// <summary>
        /// Removes the package from the record of installed packages.
        /// </summary>
        public nint UninstallPackageAsync(nint package, nint options)
        {
            var target = Module.FromAbi<CatalogPackage>(package);
            string correlationData = Module.FromAbi<UninstallOptions>(options)?.CorrelationData;
            if (State.InstallationOf(target) == null)
            {
                return Done(new UninstallResult(UninstallResultStatus.UninstallError, PackageVersion.E_NOT_FOUND, correlationData));
            }
            return Start("uninstall", target, [new UninstallProgress(0.5), new UninstallProgress(1)], () =>
            {
                lock (State.Installed)
                {
                    return State.Installed.Remove(target) ? new UninstallResult(UninstallResultStatus.Ok, 0, correlationData) : new UninstallResult(UninstallResultStatus.UninstallError, PackageVersion.E_NOT_FOUND, correlationData);
                }
            });
        }

        public nint GetUninstallProgress(nint package, nint catalogInfo) => Follow("uninstall", package, catalogInfo);

        /// <summary>
        /// Writes the chosen installer into the download directory (by default the temporary
        /// directory's Downloads), named by the package, version and architecture. A directory that
        /// can't be written to is an option the download can't use.
        /// </summary>
        public nint DownloadPackageAsync(nint package, nint options)
        {
            var target = Module.FromAbi<CatalogPackage>(package);
            var download = Module.FromAbi<DownloadOptions>(options) ?? new DownloadOptions();
            string correlationData = download.CorrelationData;
            var version = download.PackageVersionId ?? target.Versions[0];
            var installer = version.Package == target ? version.SelectInstaller(download.Architecture == ProcessorArchitecture.Unknown ? null : [download.Architecture], download.Scope, download.InstallerType) : null;
            var status =
                version.Package != target ? DownloadResultStatus.InvalidOptions :
                installer == null ? DownloadResultStatus.NoApplicableInstallers :
                !download.AcceptPackageAgreements && target.MetadataFor(null).Agreements.Count > 0 ? DownloadResultStatus.PackageAgreementsNotAccepted :
                DownloadResultStatus.Ok;
            if (status != DownloadResultStatus.Ok)
            {
                return Done(new DownloadResult(status, E_FAIL, correlationData));
            }
            string directory = string.IsNullOrEmpty(download.DownloadDirectory) ? Path.Combine(Path.GetTempPath(), "Downloads") : download.DownloadDirectory;
            return Start("download", target, [new PackageDownloadProgress(0.5), new PackageDownloadProgress(1)], () =>
            {
                try
                {
                    Directory.CreateDirectory(directory);
                    File.WriteAllText(Path.Combine(directory, $"{target.Id}_{version.Version}_{installer.Architecture}.{installer.InstallerType.ToString().ToLowerInvariant()}"),
                        JsonSerializer.Serialize(new { target.Id, version.Version, Architecture = installer.Architecture.ToString(), InstallerType = installer.InstallerType.ToString(), Scope = installer.Scope.ToString() }));
                }
                catch (Exception e) when (e is IOException or UnauthorizedAccessException)
                {
                    return new DownloadResult(DownloadResultStatus.InvalidOptions, E_FAIL, correlationData);
                }
                return new DownloadResult(DownloadResultStatus.Ok, 0, correlationData);
            });
        }

        public nint GetDownloadProgress(nint package, nint catalogInfo) => Follow("download", package, catalogInfo);

        /// <summary>
        /// Installs the version asked for (by default the newest); an upgrade needs the package
        /// installed and a newer version. Agreements, where the package has any, must be accepted.
        /// </summary>
        private nint Install(CatalogPackage package, InstallOptions options, bool upgrade)
        {
            options ??= new InstallOptions();
            string correlationData = options.CorrelationData;
            var installed = State.InstallationOf(package);
            var version = options.PackageVersionId ?? package.Versions[0];
            var installer = version.Package == package ? version.ApplicableInstaller(options) : null;
            var status =
                version.Package != package ? InstallResultStatus.InvalidOptions :
                upgrade && (installed == null || PackageVersion.Compare(version.Version, installed.Version.Version) <= 0) ? InstallResultStatus.NoApplicableUpgrade :
                installer == null ? InstallResultStatus.NoApplicableInstallers :
                !options.AcceptPackageAgreements && package.MetadataFor(null).Agreements.Count > 0 ? InstallResultStatus.PackageAgreementsNotAccepted :
                InstallResultStatus.Ok;
            if (status != InstallResultStatus.Ok)
            {
                return Done(new InstallResult(status, E_FAIL, correlationData));
            }
            string location = string.IsNullOrEmpty(options.PreferredInstallLocation) ? installed?.Location ?? Path.Combine(Path.GetTempPath(), "Programs", package.Id) : options.PreferredInstallLocation;
            return Start("install", package, [new InstallProgress(0.5, 0), new InstallProgress(1, 0), new InstallProgress(1, 0.5), new InstallProgress(1, 1)], () =>
            {
                lock (State.Installed)
                {
                    State.Installed[package] = new Installation(version, installer, location);
                }
                return new InstallResult(InstallResultStatus.Ok, 0, correlationData);
            });
        }

        /// <summary>
        /// Starts the work and keeps it findable, by kind and package, until it is done; work started
        /// later on the same package takes its place.
        /// </summary>
        private static nint Start<T>(string kind, CatalogPackage package, T[] steps, Func<object> finish) where T : unmanaged
        {
            var job = new Job();
            lock (Running)
            {
                Running[(kind, package)] = job;
            }
            job.Run(steps, () =>
            {
                var result = finish();
                lock (Running)
                {
                    if (Running.GetValueOrDefault((kind, package)) == job)
                    {
                        Running.Remove((kind, package));
                    }
                }
                return result;
            });
            return Module.ToAbi<IAsyncOperationWithProgress>(job.Follow());
        }

        /// <summary>
        /// An operation that is already complete, for input that leaves nothing to do.
        /// </summary>
        private static nint Done(object result)
        {
            var job = new Job();
            var operation = job.Follow();
            job.Complete(result);
            return Module.ToAbi<IAsyncOperationWithProgress>(operation);
        }

        /// <summary>
        /// A new operation object following the work still running on the package, if the package
        /// is of the catalog given; null when there is none.
        /// </summary>
        private static nint Follow(string kind, nint package, nint catalogInfo)
        {
            var target = Module.FromAbi<CatalogPackage>(package);
            lock (Running)
            {
                return Running.TryGetValue((kind, target), out var job) && Module.FromAbi<PackageCatalogInfo>(catalogInfo)?.Catalog == target.Catalog ? Module.ToAbi<IAsyncOperationWithProgress>(job.Follow()) : 0;
            }
        }
    }

    internal record struct InstallProgress(double DownloadProgress, double InstallationProgress);

    internal record struct UninstallProgress(double UninstallationProgress);

    internal record struct PackageDownloadProgress(double DownloadProgress);

    /// <summary>
    /// Settings for the managers of this process: the caller's and the state's names must not be
    /// empty, and the user settings must be JSON. A setting that is refused leaves the one before.
    /// </summary>
    [GeneratedComClass]
    internal sealed partial class PackageManagerSettings : Inspectable, IPackageManagerSettings
    {
        public static string CallerIdentifier { get; private set; }

        public static string StateIdentifier { get; private set; }

        public static JsonDocument UserSettings { get; private set; }

        public byte SetCallerIdentifier(nint callerIdentifier) => Module.ToAbi(Name(callerIdentifier) is { } name && (CallerIdentifier = name) != null);

        public byte SetStateIdentifier(nint stateIdentifier) => Module.ToAbi(Name(stateIdentifier) is { } name && (StateIdentifier = name) != null);

        public byte SetUserSettings(nint settingsContent)
        {
            try
            {
                UserSettings = JsonDocument.Parse(Module.FromAbi(settingsContent));
                return 1;
            }
            catch (JsonException)
            {
                return 0;
            }
        }

        private static string Name(nint hstring) => Module.FromAbi(hstring) is var name && !string.IsNullOrWhiteSpace(name) ? name : null;
    }
}
