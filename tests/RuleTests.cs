/*
 * Checks how the Microsoft.Management.Deployment package manager behaves against three named
 * catalogs: how searches match, how versions compare, which installer is picked, how locales fall
 * back, how composite catalogs mix installed and remote packages, and what bad input or a failing
 * native call returns. The tests build their catalogs, searches and options through the statically
 * imported Catalogs helpers. Some tests install or uninstall packages, and that state lasts beyond
 * one test. So tests that depend on what is installed first set it up themselves.
 */
using Microsoft.Management.Deployment;
using Windows.System;
using Xunit;
using static Catalogs;

/// <summary>
/// The rules the jobs rest on: how searches match, how versions compare, which installer is
/// chosen, what wrong input gives, and how errors and identity cross the native boundary.
/// </summary>
public class RuleTests
{
    /// <summary>
    /// xUnit makes a new instance of the class for each test, so every test gets its own
    /// PackageManager. What the service has installed is still shared between tests.
    /// </summary>
    private readonly PackageManager _manager = new();

    /// <summary>
    /// Each row names the ids expected from one filter, joined with commas. An empty string means
    /// no match. Equals is case-sensitive, so the lowercase id finds nothing, while
    /// EqualsCaseInsensitive finds it. "archiver" fails StartsWith because it is not at the start
    /// of the name.
    /// </summary>
    [Theory]
    [InlineData(PackageMatchField.Id, PackageFieldMatchOption.Equals, "Contoso.TextEditor", "Contoso.TextEditor")]
    [InlineData(PackageMatchField.Id, PackageFieldMatchOption.Equals, "contoso.texteditor", "")]
    [InlineData(PackageMatchField.Id, PackageFieldMatchOption.EqualsCaseInsensitive, "contoso.texteditor", "Contoso.TextEditor")]
    [InlineData(PackageMatchField.Name, PackageFieldMatchOption.StartsWithCaseInsensitive, "fabrikam", "Fabrikam.Archiver")]
    [InlineData(PackageMatchField.Name, PackageFieldMatchOption.StartsWithCaseInsensitive, "archiver", "")]
    [InlineData(PackageMatchField.Moniker, PackageFieldMatchOption.ContainsCaseInsensitive, "NOTE", "Woodgrove.Notes")]
    [InlineData(PackageMatchField.Tag, PackageFieldMatchOption.EqualsCaseInsensitive, "texteditor", "Contoso.TextEditor")]
    [InlineData(PackageMatchField.ProductCode, PackageFieldMatchOption.EqualsCaseInsensitive, "{1b0d7c2e-0000-4000-8000-000000000100}", "Woodgrove.Notes")]
    [InlineData(PackageMatchField.CatalogDefault, PackageFieldMatchOption.ContainsCaseInsensitive, "arc", "Fabrikam.Archiver")]
    public void FiltersMatchTheirFieldByTheirOption(PackageMatchField field, PackageFieldMatchOption option, string value, string found)
    {
        // Keeps the match order, so a row listing several ids would also fix their order.
        var ids = Find(Connect(_manager, "community"), Filter(field, option, value)).Matches.Select(m => m.CatalogPackage.Id);

        Assert.Equal(found, string.Join(",", ids));
    }

    [Fact]
    public void PackageFamilyNamesAreSearchedInTheirCatalog()
    {
        // A package family name is searched here in the "store" catalog, not in "community". The
        // trailing underscore matches the family name's prefix up to its separator.
        var matches = Find(Connect(_manager, "store"), Filter(PackageMatchField.PackageFamilyName, PackageFieldMatchOption.StartsWithCaseInsensitive, "northwind.mediaplayer_")).Matches;

        Assert.Equal("Northwind.MediaPlayer", matches.Single().CatalogPackage.Id);
    }

    [Fact]
    public void EveryFilterMustMatchAndAnySelectorMay()
    {
        var catalog = Connect(_manager, "community");
        // Filters are combined with AND. One package has the tag "editor" and another has the
        // moniker "farc", so no package meets both filters and the result is empty.
        Assert.Empty(Find(catalog, Filter(PackageMatchField.Tag, PackageFieldMatchOption.Equals, "editor"), Filter(PackageMatchField.Moniker, PackageFieldMatchOption.Equals, "farc")).Matches);

        var options = new FindPackagesOptions();
        var archive = Filter(PackageMatchField.Tag, PackageFieldMatchOption.Equals, "archive");
        // Selectors are combined with OR, and each match must still pass every filter. Of the two
        // tags, only "archive" belongs to a package whose name contains "fabrikam".
        options.Selectors.Add(Filter(PackageMatchField.Tag, PackageFieldMatchOption.Equals, "editor"));
        options.Selectors.Add(archive);
        options.Filters.Add(Filter(PackageMatchField.Name, PackageFieldMatchOption.ContainsCaseInsensitive, "fabrikam"));
        var match = catalog.FindPackages(options).Matches.Single();

        Assert.Equal("Fabrikam.Archiver", match.CatalogPackage.Id);
        // The match reports the selector that matched it. The `==` compares it to the same object
        // that was added to Selectors.
        Assert.True(match.MatchCriteria == archive);
        Assert.Equal(2, options.Selectors.Count);
        // This removes the "archive" selector. The remaining "editor" selector plus the name
        // filter match no package, so the result is empty.
        options.Selectors.RemoveAt(1);
        Assert.Empty(catalog.FindPackages(options).Matches);
    }

    [Fact]
    public void ResultLimitCutsTheMatchesAndSaysSo()
    {
        // With no filters, every package in the catalog matches. A limit of 2 cuts the result and
        // sets WasLimitExceeded. A limit of 3 returns 3 matches without exceeding, so the catalog
        // holds exactly three packages.
        var options = new FindPackagesOptions { ResultLimit = 2 };
        var catalog = Connect(_manager, "community");

        var limited = catalog.FindPackages(options);
        // The options object is reused. The first result already holds its own matches, so
        // changing the limit does not alter it.
        options.ResultLimit = 3;
        var all = catalog.FindPackages(options);

        Assert.Equal((2, true), (limited.Matches.Count, limited.WasLimitExceeded));
        Assert.Equal((3, false), (all.Matches.Count, all.WasLimitExceeded));
    }

    [Fact]
    public void AFilterOutsideTheEnumsIsInvalid()
    {
        // Casting 99 gives a value outside the PackageMatchField enum. The search reports
        // InvalidOptions in its status with no matches, and it throws no exception.
        var result = Find(Connect(_manager, "community"), Filter((PackageMatchField)99, PackageFieldMatchOption.Equals, "x"));

        Assert.Equal(FindPackagesResultStatus.InvalidOptions, result.Status);
        Assert.Empty(result.Matches);
    }

    [Theory]
    [InlineData("2.9.1", CompareResult.Greater)]
    [InlineData("2.10", CompareResult.Equal)]
    [InlineData("10.0", CompareResult.Lesser)]
    [InlineData("2.10.0.1", CompareResult.Lesser)]
    [InlineData("", CompareResult.Unknown)]
    public void VersionsCompareNumericallyPartByPart(string other, CompareResult expected)
    {
        var package = Package(_manager, "community", "Contoso.TextEditor");

        Assert.Equal(expected, package.GetPackageVersionInfo(package.AvailableVersions[0]).CompareToVersion(other));
    }

    /// <summary>
    /// With Arm64 listed before X64 and no scope or type asked for, the Arm64 installer wins. When
    /// Exe is required, X86 is chosen even though X64 comes first, so the type rules out X64 here.
    /// An Arm-only request finds nothing.
    /// </summary>
    [Theory]
    [InlineData(new[] { ProcessorArchitecture.Arm64, ProcessorArchitecture.X64 }, PackageInstallScope.Any, PackageInstallerType.Unknown, "Arm64 Msix User")]
    [InlineData(new[] { ProcessorArchitecture.X64 }, PackageInstallScope.System, PackageInstallerType.Unknown, "X64 Msi System")]
    [InlineData(new[] { ProcessorArchitecture.X64, ProcessorArchitecture.X86 }, PackageInstallScope.Any, PackageInstallerType.Exe, "X86 Exe System")]
    [InlineData(new[] { ProcessorArchitecture.Arm }, PackageInstallScope.Any, PackageInstallerType.Unknown, "")]
    public void TheInstallerIsChosenByArchitectureScopeAndType(ProcessorArchitecture[] architectures, PackageInstallScope scope, PackageInstallerType type, string expected)
    {
        var package = Package(_manager, "community", "Contoso.TextEditor");
        var version = package.GetPackageVersionInfo(package.AvailableVersions[0]);
        var options = Options(architectures);
        options.PackageInstallScope = scope;
        options.InstallerType = type;

        var installer = version.GetApplicableInstaller(options);

        // This formats the installer as "architecture type scope", or an empty string when no
        // installer applies.
        Assert.Equal(expected, installer is null ? "" : $"{installer.Architecture} {installer.InstallerType} {installer.Scope}");
        // HasApplicableInstaller must agree with whether GetApplicableInstaller found an
        // installer.
        Assert.Equal(installer is not null, version.HasApplicableInstaller(options));
    }

    /// <summary>
    /// de-AT has no metadata of its own and falls back to its language, "de". fr-FR falls back to
    /// the default locale's publisher.
    /// </summary>
    [Theory]
    [InlineData("de-DE", "Contoso GmbH")]
    [InlineData("de-AT", "Contoso GmbH")]
    [InlineData("fr-FR", "Contoso Ltd.")]
    public void MetadataFallsBackToTheLanguageThenTheDefaultLocale(string locale, string publisher)
    {
        var package = Package(_manager, "community", "Contoso.TextEditor");

        Assert.Equal(publisher, package.GetPackageVersionInfo(package.AvailableVersions[0]).GetCatalogPackageMetadata(locale).Publisher);
    }

    [Fact]
    public async Task CompositeSearchesTakeInstalledPackagesByBehaviorAndScope()
    {
        var notes = Package(_manager, "community", "Woodgrove.Notes");
        // The package is installed first, so that it is present for the local-catalog searches.
        await _manager.InstallPackageAsync(notes, Options(ProcessorArchitecture.X64));
        string[] Search(CompositeSearchBehavior behavior, PackageInstallScope scope)
        {
            var options = new CreateCompositePackageCatalogOptions { CompositeSearchBehavior = behavior, InstalledScope = scope };
            options.Catalogs.Add(_manager.GetPackageCatalogByName("store"));
            // The composite wraps only the "store" catalog. Other packages may be installed from
            // earlier tests, so the results are narrowed to the two ids under test.
            return [.. Find(_manager.CreateCompositePackageCatalog(options).Connect().PackageCatalog).Matches.Select(m => m.CatalogPackage.Id).Where(id => id is "Woodgrove.Notes" or "Northwind.MediaPlayer")];
        }

        // With LocalCatalogs, only installed packages are returned, and only those in the
        // requested scope. The package installed above shows up under System but not under User.
        Assert.Equal(["Woodgrove.Notes"], Search(CompositeSearchBehavior.LocalCatalogs, PackageInstallScope.System));
        Assert.Empty(Search(CompositeSearchBehavior.LocalCatalogs, PackageInstallScope.User));
        Assert.Equal(["Northwind.MediaPlayer"], Search(CompositeSearchBehavior.RemotePackagesFromRemoteCatalogs, PackageInstallScope.Any));
        // AllCatalogs returns both the installed package and the remote store package, with the
        // store's package first.
        Assert.Equal(["Northwind.MediaPlayer", "Woodgrove.Notes"], Search(CompositeSearchBehavior.AllCatalogs, PackageInstallScope.Any));
    }

    [Fact]
    public void AFailingHresultFromTheServiceReachesTheCallerAsAnException()
    {
        var options = new CreateCompositePackageCatalogOptions { CompositeSearchBehavior = CompositeSearchBehavior.AllCatalogs };

        // No catalogs were added to options.Catalogs. The service rejects the composite with a
        // failing HRESULT, and interop raises it as ArgumentException.
        Assert.Throws<ArgumentException>(() => _manager.CreateCompositePackageCatalog(options));
    }

    [Fact]
    public void WrappersOfOneNativeObjectCompareEqual()
    {
        var first = Package(_manager, "community", "Contoso.TextEditor");
        var again = Package(_manager, "community", "Contoso.TextEditor");
        var other = Package(_manager, "community", "Woodgrove.Notes");

        // Two separate lookups give two wrapper objects. `==` and GetHashCode still treat them as
        // one because they wrap the same native package.
        Assert.True(first == again);
        Assert.Equal(first.GetHashCode(), again.GetHashCode());
        Assert.True(first != other);
        Assert.False(first.Equals(other));
        // Looking up the store catalog by name and as the predefined Store catalog gives wrappers
        // that compare equal.
        Assert.True(_manager.GetPackageCatalogByName("store") == _manager.GetPredefinedPackageCatalog(PredefinedPackageCatalog.Store));
    }

    [Fact]
    public async Task WrongInputGivesItsStatusNotAnException()
    {
        var editor = Package(_manager, "community", "Contoso.TextEditor");
        var archiver = Package(_manager, "community", "Fabrikam.Archiver");
        var otherVersion = Options();
        // This asks the editor to install a version id that belongs to a different package. The
        // call reports InvalidOptions.
        otherVersion.PackageVersionId = archiver.AvailableVersions[0];
        var declined = new InstallOptions { AcceptPackageAgreements = false };
        // The editor is installed first, so the later upgrade has nothing newer to apply.
        await _manager.InstallPackageAsync(editor, Options());
        // The archiver may be installed by an earlier test. Uninstalling it here makes the later
        // uninstall fail and keeps the final null check meaningful.
        if (archiver.InstalledVersion != null)
        {
            await _manager.UninstallPackageAsync(archiver, new UninstallOptions());
        }

        var unknownVersion = await _manager.InstallPackageAsync(editor, otherVersion);
        var noInstaller = await _manager.InstallPackageAsync(editor, Options(ProcessorArchitecture.Arm));
        var notAccepted = await _manager.InstallPackageAsync(archiver, declined);
        var noUpgrade = await _manager.UpgradePackageAsync(editor, Options());
        var notInstalled = await _manager.UninstallPackageAsync(archiver, new UninstallOptions());
        // The archiver's download with default DownloadOptions reports
        // PackageAgreementsNotAccepted, just as its install with agreements declined does.
        var downloadDeclined = await _manager.DownloadPackageAsync(archiver, new DownloadOptions());
        var downloadNoInstaller = await _manager.DownloadPackageAsync(editor, new DownloadOptions { Architecture = ProcessorArchitecture.Arm });

        Assert.Equal(InstallResultStatus.InvalidOptions, unknownVersion.Status);
        Assert.Equal(InstallResultStatus.NoApplicableInstallers, noInstaller.Status);
        Assert.Equal(InstallResultStatus.PackageAgreementsNotAccepted, notAccepted.Status);
        Assert.Equal(InstallResultStatus.NoApplicableUpgrade, noUpgrade.Status);
        Assert.NotNull(noUpgrade.ExtendedErrorCode);
        Assert.Equal(UninstallResultStatus.UninstallError, notInstalled.Status);
        Assert.Equal(DownloadResultStatus.PackageAgreementsNotAccepted, downloadDeclined.Status);
        Assert.Equal(DownloadResultStatus.NoApplicableInstallers, downloadNoInstaller.Status);
        // None of the failing calls above left the archiver installed.
        Assert.Null(archiver.InstalledVersion);
    }

    [Fact]
    public async Task ProgressIsFoundOnlyForTheRunningOperationOfThatPackageAndCatalog()
    {
        var package = Package(_manager, "community", "Woodgrove.Notes");
        var community = Connect(_manager, "community").Info;
        var store = Connect(_manager, "store").Info;

        // The install is started without awaiting it, so its operation is still running when
        // progress is looked up.
        var install = _manager.InstallPackageAsync(package, Options(ProcessorArchitecture.X64));
        // Progress is found by package plus catalog. The same package under the store catalog, or
        // an uninstall or a download that is not running, gives null.
        var running = _manager.GetInstallProgress(package, community);
        Assert.Null(_manager.GetInstallProgress(package, store));
        Assert.Null(_manager.GetUninstallProgress(package, community));
        Assert.Null(_manager.GetDownloadProgress(package, community));
        var seen = new List<InstallProgress>();
        // The handler is set after the install has started and still receives progress reports.
        running.Progress = (_, progress) => seen.Add(progress);

        var installed = await install;
        var followed = await running;

        Assert.Equal(InstallResultStatus.Ok, installed.Status);
        // Awaiting the follower yields a result equal to the result from the install call itself.
        Assert.True(followed == installed);
        Assert.NotEmpty(seen);
        // Once the install has completed, no operation is running, so there is no progress left to
        // find.
        Assert.Null(_manager.GetInstallProgress(package, community));

        // A follower's Completed handler set while the work completes is called once.
        var again = _manager.InstallPackageAsync(package, Options(ProcessorArchitecture.X64));
        var follower = _manager.GetInstallProgress(package, community);
        int calls = 0;
        var called = new TaskCompletionSource();
        // The follower's Completed handler is set from inside the original's Completed handler,
        // while the work is completing. It must be called exactly once.
        again.Completed = (_, _) => follower.Completed = (_, _) => { calls++; called.TrySetResult(); };
        await called.Task;
        // The pause gives any second call time to happen before the count is checked.
        await Task.Delay(100);
        Assert.Equal(1, calls);
    }
}
