/*
 * Exercises the package manager projection through one fact per job: listing and connecting
 * catalogs, searching, reading version and installer details, installing, upgrading, uninstalling,
 * downloading, checking installed status, settings and catalog sign-in. Catalogs and packages are
 * reached through the Catalogs helpers, and the assertions are made on the projected objects that
 * come back. The async tests start an operation, attach a Progress handler and ask the manager for
 * in-flight progress, then await the operation and check its result and the package's
 * InstalledVersion. Tests that need a package present or absent install it first rather than
 * relying on another test's leftovers.
 */
using Microsoft.Management.Deployment;
using Windows.System;
using Xunit;
using static Catalogs;

/// <summary>
/// One test for each job a caller does with the package manager.
/// </summary>
public class JobTests
{
    /// <summary>
    /// xUnit builds a new JobTests instance for each fact, so every test gets its own
    /// PackageManager.
    /// </summary>
    private readonly PackageManager _manager = new();

    [Fact]
    public void ListsCatalogs()
    {
        // Assert.Equal on sequences compares element by element, so the catalogs must also come
        // back in this order.
        Assert.Equal(["community", "store", "contoso-internal"], _manager.GetPackageCatalogs().Select(c => c.Info.Name));
        Assert.Equal("store", _manager.GetPredefinedPackageCatalog(PredefinedPackageCatalog.Store).Info.Id);
        Assert.Equal("installed", _manager.GetLocalPackageCatalog(LocalPackageCatalog.InstalledPackages).Info.Id);
        // The lookup is given "Community" but finds the catalog whose id is "community", so the
        // test expects name lookup to ignore case.
        Assert.Equal("community", _manager.GetPackageCatalogByName("Community").Info.Id);
        // An unknown name is expected to give null rather than throw.
        Assert.Null(_manager.GetPackageCatalogByName("no-such-catalog"));
    }

    [Fact]
    public void ConnectsAndSearches()
    {
        var connected = _manager.GetPackageCatalogByName("community").Connect();
        Assert.Equal(ConnectResultStatus.Ok, connected.Status);
        var filter = Filter(PackageMatchField.Name, PackageFieldMatchOption.StartsWithCaseInsensitive, "contoso");
        // With a limit of 5 and only one match, WasLimitExceeded must stay false.
        var options = new FindPackagesOptions { ResultLimit = 5 };
        options.Filters.Add(filter);

        var result = connected.PackageCatalog.FindPackages(options);

        Assert.Equal(FindPackagesResultStatus.Ok, result.Status);
        Assert.False(result.WasLimitExceeded);
        var match = Assert.Single(result.Matches);
        Assert.Equal("Contoso.TextEditor", match.CatalogPackage.Id);
        Assert.Equal("Contoso Text Editor", match.CatalogPackage.Name);
        // Holds only if the filter read back resolves to the same projected wrapper as the one
        // passed in, which ComWrappersSupport.FindOrCreate returns when it finds that native
        // object's IUnknown identity already registered.
        Assert.True(match.MatchCriteria == filter);
    }

    [Fact]
    public void SearchesSeveralCatalogsAtOnce()
    {
        var options = new CreateCompositePackageCatalogOptions { CompositeSearchBehavior = CompositeSearchBehavior.RemotePackagesFromRemoteCatalogs, InstalledScope = PackageInstallScope.Any };
        options.Catalogs.Add(_manager.GetPackageCatalogByName("community"));
        options.Catalogs.Add(_manager.GetPredefinedPackageCatalog(PredefinedPackageCatalog.Store));
        // Reading the property straight back checks that the enum value survives the round trip
        // through the native options object.
        Assert.Equal(CompositeSearchBehavior.RemotePackagesFromRemoteCatalogs, options.CompositeSearchBehavior);

        var catalog = _manager.CreateCompositePackageCatalog(options).Connect().PackageCatalog;

        // Find with no filters returns every package of both member catalogs, in the order listed.
        Assert.Equal(["Contoso.TextEditor", "Fabrikam.Archiver", "Woodgrove.Notes", "Northwind.MediaPlayer"], Find(catalog).Matches.Select(m => m.CatalogPackage.Id));
        Assert.Equal("Northwind.MediaPlayer", Find(catalog, Filter(PackageMatchField.Tag, PackageFieldMatchOption.Equals, "player")).Matches.Single().CatalogPackage.Id);
    }

    [Fact]
    public void InspectsAPackageAndItsVersions()
    {
        // Package calls Single on the matches, so it throws unless the id matches exactly one
        // package.
        var package = Package(_manager, "community", "Contoso.TextEditor");
        // Versions come newest first and are ordered by number, not by text: "2.10.0" sorts before
        // "2.9.1" because 10 is greater than 9, although "2.1" is less than "2.9" as a string.
        Assert.Equal(["2.10.0", "2.9.1", "1.0.0"], package.AvailableVersions.Select(v => v.Version));
        var versionId = package.AvailableVersions[0];
        Assert.Equal("community", versionId.PackageCatalogId);
        // A version with no channel reports an empty string, not null.
        Assert.Equal("", versionId.Channel);

        var version = package.GetPackageVersionInfo(versionId);

        Assert.Equal(("Contoso.TextEditor", "Contoso Text Editor", "2.10.0", ""), (version.Id, version.DisplayName, version.Version, version.Channel));
        Assert.Equal("community", version.PackageCatalog.Info.Id);
        Assert.Equal(["{6F2C3B4A-29A1-4C5E-9B7D-000000002100}"], version.ProductCodes);
        Assert.Empty(version.PackageFamilyNames);
        Assert.Equal("Contoso Ltd.", version.Publisher);
        Assert.Equal("Contoso Ltd.", version.GetMetadata(PackageVersionMetadataField.PublisherDisplayName));
        // Compares part by part: 2 equals 2, then 10 is greater than 9, so 2.10.0 is Greater.
        Assert.Equal(CompareResult.Greater, version.CompareToVersion("2.9.1"));
        var x86 = Options(ProcessorArchitecture.X86);
        // With only X86 allowed, the applicable installer must be the X86 one, as the next
        // assertion checks.
        Assert.True(version.HasApplicableInstaller(x86));
        var installer = version.GetApplicableInstaller(x86);
        Assert.Equal((ProcessorArchitecture.X86, PackageInstallerType.Exe, PackageInstallerType.Unknown, PackageInstallerScope.System, "en-US", ElevationRequirement.ElevatesSelf),
            (installer.Architecture, installer.InstallerType, installer.NestedInstallerType, installer.Scope, installer.Locale, installer.ElevationRequirement));

        var metadata = version.GetCatalogPackageMetadata();
        Assert.Equal(("en-US", "Contoso Text Editor", "Contoso Editor Team", "MIT"), (metadata.Locale, metadata.PackageName, metadata.Author, metadata.License));
        Assert.Equal("https://contoso.example/editor/license", metadata.LicenseUrl);
        Assert.Empty(metadata.Agreements);
        Assert.Equal("User guide", metadata.Documentations.Single().DocumentLabel);
        Assert.Equal(["editor", "text"], metadata.Tags);
        // Index 1 is the second icon; the first is not checked here.
        var icon = metadata.Icons[1];
        Assert.Equal((IconFileType.Png, IconResolution.Square256, IconTheme.Dark, "https://contoso.example/editor/icon-256.png"), (icon.FileType, icon.Resolution, icon.Theme, icon.Url));
        // Sixty-four hex digits give 32 bytes, the length of a SHA-256 digest, compared byte by
        // byte.
        Assert.Equal(Convert.FromHexString("7D793037A0760186574B0282F2F435E77D793037A0760186574B0282F2F435E7"), icon.Sha256);
        var archiver = Package(_manager, "community", "Fabrikam.Archiver");
        var agreement = archiver.GetPackageVersionInfo(archiver.AvailableVersions[0]).GetCatalogPackageMetadata().Agreements.Single();
        Assert.Equal(("End user licence agreement", "https://fabrikam.example/eula"), (agreement.Label, agreement.Url));
        // Only the start of the agreement text is checked.
        Assert.StartsWith("You may use", agreement.Text);
    }

    [Fact]
    public async Task InstallsWithProgress()
    {
        var package = Package(_manager, "community", "Contoso.TextEditor");
        var options = Options(ProcessorArchitecture.X64);
        options.CorrelationData = "install-42";
        var reports = new List<InstallProgress>();

        var operation = _manager.InstallPackageAsync(package, options);
        // The handler is attached after the operation has started, so the test asserts only that
        // some reports arrived and that the last one is complete.
        operation.Progress = (_, progress) => reports.Add(progress);
        // Checked before the await, while the install is still expected to be running; after
        // completion the same query gives null.
        Assert.NotNull(_manager.GetInstallProgress(package, Connect(_manager, "community").Info));
        var result = await operation;

        Assert.Equal(Windows.Foundation.AsyncStatus.Completed, operation.Status);
        // The 0u literal makes the last tuple element a uint, so both tuples have the same type
        // for Assert.Equal.
        Assert.Equal((InstallResultStatus.Ok, "install-42", null, false, 0u), (result.Status, result.CorrelationData, result.ExtendedErrorCode, result.RebootRequired, result.InstallerErrorCode));
        Assert.NotEmpty(reports);
        // reports[^1] is the last report received; an InstallationProgress of 1 marks it as
        // finished.
        Assert.Equal(1, reports[^1].InstallationProgress);
        Assert.Equal("2.10.0", package.InstalledVersion.Version);
        Assert.Null(_manager.GetInstallProgress(package, Connect(_manager, "community").Info));

        // Two installs of one package with one options object: each result keeps its own
        // correlation data, and the install still running stays findable when the first ends.
        var first = _manager.InstallPackageAsync(package, options);
        // Changing the options after the first install starts must not change that install's
        // correlation data.
        options.CorrelationData = "install-43";
        // Gives the first install time to get under way, so that the second starts while the first
        // is still running and the progress check after the first await has a live install to
        // find.
        await Task.Delay(100);
        var second = _manager.InstallPackageAsync(package, options);
        Assert.Equal("install-42", (await first).CorrelationData);
        Assert.NotNull(_manager.GetInstallProgress(package, Connect(_manager, "community").Info));
        Assert.Equal("install-43", (await second).CorrelationData);

        // An operation that had handlers is freed once it is done (collected from a thread whose
        // stack holds none of this method's values).
        var done = await InstalledWithProgress(package, options);
        // Collection runs on a thread-pool thread so that no local of this method's stack keeps
        // the operation reachable.
        await Task.Run(() =>
        {
            // Up to ten rounds, stopping as soon as the operation is gone;
            // WaitForPendingFinalizers lets finalizers, such as IObjectReference releasing its
            // native pointer, run between rounds.
            for (int i = 0; i < 10 && done.IsAlive; i++)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        });
        Assert.False(done.IsAlive);
    }

    /// <summary>
    /// The operation lives only in this method's own state, so once the method returns only the
    /// returned WeakReference refers to it.
    /// </summary>
    private async Task<WeakReference> InstalledWithProgress(CatalogPackage package, InstallOptions options)
    {
        var operation = _manager.InstallPackageAsync(package, options);
        operation.Progress = (_, _) => { };
        await operation;
        return new WeakReference(operation);
    }

    [Fact]
    public async Task UpgradesAnInstalledPackage()
    {
        var package = Package(_manager, "community", "Woodgrove.Notes");
        var older = Options(ProcessorArchitecture.X64);
        // Versions are listed newest first, so index 1 is the second-newest, 1.0.0, leaving the
        // upgrade a newer 1.1.0 to move to.
        older.PackageVersionId = package.AvailableVersions[1];
        Assert.Equal(InstallResultStatus.Ok, (await _manager.InstallPackageAsync(package, older)).Status);
        Assert.Equal("1.0.0", package.InstalledVersion.Version);

        var result = await _manager.UpgradePackageAsync(package, Options(ProcessorArchitecture.X64));

        Assert.Equal(InstallResultStatus.Ok, result.Status);
        Assert.Equal("1.1.0", package.InstalledVersion.Version);
    }

    [Fact]
    public async Task Uninstalls()
    {
        var package = Package(_manager, "community", "Fabrikam.Archiver");
        // Installs first, so that the uninstall has something to remove whatever earlier tests
        // left behind.
        await _manager.InstallPackageAsync(package, Options());
        var reports = new List<UninstallProgress>();

        var operation = _manager.UninstallPackageAsync(package, new UninstallOptions { CorrelationData = "remove-7" });
        operation.Progress = (_, progress) => reports.Add(progress);
        Assert.NotNull(_manager.GetUninstallProgress(package, Connect(_manager, "community").Info));
        var result = await operation;

        Assert.Equal((UninstallResultStatus.Ok, "remove-7", null), (result.Status, result.CorrelationData, result.ExtendedErrorCode));
        Assert.NotEmpty(reports);
        Assert.Null(package.InstalledVersion);
        var installed = _manager.GetLocalPackageCatalog(LocalPackageCatalog.InstalledPackages).Connect().PackageCatalog;
        // The installed-packages catalog is searched with no filter, so the package must be absent
        // from the full list.
        Assert.DoesNotContain("Fabrikam.Archiver", Find(installed).Matches.Select(m => m.CatalogPackage.Id));

        // Of two uninstalls started together, only one finds the package to remove.
        await _manager.InstallPackageAsync(package, Options());
        var twice = new[] { _manager.UninstallPackageAsync(package, new UninstallOptions()), _manager.UninstallPackageAsync(package, new UninstallOptions()) };
        // Order sorts the two statuses by their enum value, so the assertion does not depend on
        // which of the two uninstalls succeeded.
        Assert.Equal([UninstallResultStatus.Ok, UninstallResultStatus.UninstallError], (await Task.WhenAll(twice.Select(async o => (await o).Status))).Order());
    }

    [Fact]
    public async Task DownloadsAnInstaller()
    {
        var package = Package(_manager, "community", "Fabrikam.Archiver");
        // A fresh temporary directory means GetFiles sees only this download.
        string directory = Directory.CreateTempSubdirectory().FullName;
        var options = new DownloadOptions { DownloadDirectory = directory, AcceptPackageAgreements = true, Architecture = ProcessorArchitecture.X64, CorrelationData = "fetch" };
        var reports = new List<PackageDownloadProgress>();

        var operation = _manager.DownloadPackageAsync(package, options);
        operation.Progress = (_, progress) => reports.Add(progress);
        Assert.NotNull(_manager.GetDownloadProgress(package, Connect(_manager, "community").Info));
        var result = await operation;

        Assert.Equal((DownloadResultStatus.Ok, "fetch", null), (result.Status, result.CorrelationData, result.ExtendedErrorCode));
        Assert.NotEmpty(reports);
        // The file name joins the package id, the version and the architecture that was asked for.
        Assert.Equal(["Fabrikam.Archiver_5.0_X64.exe"], Directory.GetFiles(directory).Select(Path.GetFileName));
        // Downloading an installer is expected to leave the package uninstalled.
        Assert.Null(package.InstalledVersion);

        // A download directory that can't be written to gives a status, and the operation ends.
        options.DownloadDirectory = Path.Combine(directory, "Fabrikam.Archiver_5.0_X64.exe");
        // Task.Run moves the await off the test's context, and WaitAsync turns a hang into a
        // TimeoutException after ten seconds instead of blocking the run.
        var unwritable = await Task.Run(async () => await _manager.DownloadPackageAsync(package, options)).WaitAsync(TimeSpan.FromSeconds(10));
        Assert.Equal(DownloadResultStatus.InvalidOptions, unwritable.Status);
        // Besides the status, the failing result carries the underlying error.
        Assert.NotNull(unwritable.ExtendedErrorCode);
    }

    [Fact]
    public async Task ChecksWhatIsInstalled()
    {
        var package = Package(_manager, "community", "Contoso.TextEditor");
        var options = Options(ProcessorArchitecture.X64);
        options.PackageInstallScope = PackageInstallScope.System;
        // The install location chosen here is the path the installed-status check must report
        // back.
        options.PreferredInstallLocation = "/opt/contoso/editor";
        await _manager.InstallPackageAsync(package, options);

        var result = package.CheckInstalledStatus();

        Assert.Equal(CheckInstalledStatusResultStatus.Ok, result.Status);
        // One status entry per installer of the version, four in all.
        Assert.Equal(4, result.PackageInstalledStatus.Count);
        // A null Status marks the one installer whose entry was found; each other installer
        // carries a non-null Status, as the last assertion checks.
        var found = result.PackageInstalledStatus.Single(s => s.InstallerInstalledStatus.Single().Status == null);
        Assert.Equal((ProcessorArchitecture.X64, PackageInstallerScope.System), (found.InstallerInfo.Architecture, found.InstallerInfo.Scope));
        var status = found.InstallerInstalledStatus.Single();
        Assert.Equal((InstalledStatusType.AppsAndFeaturesEntry, "/opt/contoso/editor"), (status.Type, status.Path));
        Assert.All(result.PackageInstalledStatus.Where(s => s != found), s => Assert.NotNull(s.InstallerInstalledStatus.Single().Status));
    }

    [Fact]
    public void ConfiguresTheManager()
    {
        var settings = new PackageManagerSettings();
        Assert.True(settings.SetCallerIdentifier("tests"));
        Assert.True(settings.SetStateIdentifier("tests-state"));
        Assert.True(settings.SetUserSettings("{\"visual\": {\"progressBar\": \"rainbow\"}}"));
        // Invalid input is rejected by returning false rather than by throwing: an empty caller
        // identifier here, text that is not JSON below.
        Assert.False(settings.SetCallerIdentifier(""));
        Assert.False(settings.SetUserSettings("not json"));
    }

    [Fact]
    public void ReadsACatalogsSignInRequirement()
    {
        // Only the internal catalog asks for Entra ID sign-in; it names the resource and scope a
        // caller must request a token for.
        var entraId = _manager.GetPackageCatalogByName("contoso-internal").Info.AuthenticationInfo.MicrosoftEntraIdAuthenticationInfo;

        Assert.Equal(("api://contoso-packages", "Packages.Read"), (entraId.Resource, entraId.Scope));
        // A catalog without sign-in gives null for the Entra ID details, not an empty object.
        Assert.Null(_manager.GetPackageCatalogByName("community").Info.AuthenticationInfo.MicrosoftEntraIdAuthenticationInfo);
    }
}
