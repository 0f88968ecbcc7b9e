using Microsoft.Management.Deployment;
using Xunit;

public class SmokeTests
{
    [Fact]
    public async Task Everything()
    {
        var manager = new PackageManager();
        var catalogs = manager.GetPackageCatalogs();
        Assert.Equal(3, catalogs.Count);
        var reference = manager.GetPackageCatalogByName("community");
        Assert.Equal("community", reference.Info.Name);
        var connect = reference.Connect();
        Assert.Equal(ConnectResultStatus.Ok, connect.Status);
        var options = new FindPackagesOptions();
        var filter = new PackageMatchFilter { Field = PackageMatchField.Id, Option = PackageFieldMatchOption.ContainsCaseInsensitive, Value = "editor" };
        options.Filters.Add(filter);
        var result = connect.PackageCatalog.FindPackages(options);
        Assert.Single(result.Matches);
        var package = result.Matches[0].CatalogPackage;
        Assert.Equal("Contoso.TextEditor", package.Id);
        Assert.True(result.Matches[0].MatchCriteria == filter);
        Assert.Equal("2.10.0", package.AvailableVersions[0].Version);
        var info = package.GetPackageVersionInfo(package.AvailableVersions[0]);
        Assert.Equal("Contoso Ltd.", info.Publisher);
        var meta = info.GetCatalogPackageMetadata("de");
        Assert.Equal("Contoso GmbH", meta.Publisher);
        Assert.Equal(2, info.GetCatalogPackageMetadata().Icons.Count);
        Assert.Equal(32, info.GetCatalogPackageMetadata().Icons[0].Sha256.Length);
        var op = manager.InstallPackageAsync(package, new InstallOptions());
        int reports = 0;
        op.Progress = (o, p) => reports++;
        Assert.NotNull(manager.GetInstallProgress(package, connect.PackageCatalog.Info));
        var r = await op;
        Assert.Equal(InstallResultStatus.Ok, r.Status);
        Assert.True(reports > 0);
        Assert.Equal("2.10.0", package.InstalledVersion.Version);
        Assert.Equal("Packages.Read", manager.GetPackageCatalogByName("contoso-internal").Info.AuthenticationInfo.MicrosoftEntraIdAuthenticationInfo.Scope);
    }
}
