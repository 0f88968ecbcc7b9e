using Microsoft.Management.Deployment;
using Xunit;

// The service keeps one record of installed packages per process, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Shortcuts through the projection to the catalogs and packages of the service's catalog file.
/// </summary>
internal static class Catalogs
{
    public static PackageCatalog Connect(PackageManager manager, string name) => manager.GetPackageCatalogByName(name).Connect().PackageCatalog;

    public static PackageMatchFilter Filter(PackageMatchField field, PackageFieldMatchOption option, string value) => new() { Field = field, Option = option, Value = value };

    public static FindPackagesResult Find(PackageCatalog catalog, params PackageMatchFilter[] filters)
    {
        var options = new FindPackagesOptions();
        foreach (var filter in filters)
        {
            options.Filters.Add(filter);
        }
        return catalog.FindPackages(options);
    }

    public static CatalogPackage Package(PackageManager manager, string catalog, string id) =>
        Find(Connect(manager, catalog), Filter(PackageMatchField.Id, PackageFieldMatchOption.Equals, id)).Matches.Single().CatalogPackage;

    public static InstallOptions Options(params Windows.System.ProcessorArchitecture[] architectures)
    {
        var options = new InstallOptions { AcceptPackageAgreements = true };
        foreach (var architecture in architectures)
        {
            options.AllowedArchitectures.Add(architecture);
        }
        return options;
    }
}
