// Searches every catalog for a term, prints the matches, installs the first one and prints its
// installed version.
using Microsoft.Management.Deployment;

// The first command-line argument is the search term; with no argument, "editor" is searched.
string term = args.Length > 0 ? args[0] : "editor";
var manager = new PackageManager();

// AllCatalogs has the composite search installed packages and remote catalogs together, and the
// loop below adds every catalog reference the manager lists.
var compositeOptions = new CreateCompositePackageCatalogOptions { CompositeSearchBehavior = CompositeSearchBehavior.AllCatalogs };
foreach (var reference in manager.GetPackageCatalogs())
{
    compositeOptions.Catalogs.Add(reference);
}
// A failed connect ends the program with exit code 1 before any search runs.
var connected = manager.CreateCompositePackageCatalog(compositeOptions).Connect();
if (connected.Status != ConnectResultStatus.Ok)
{
    Console.WriteLine($"Could not connect: {connected.Status}");
    return 1;
}

var findOptions = new FindPackagesOptions();
findOptions.Selectors.Add(new PackageMatchFilter { Field = PackageMatchField.CatalogDefault, Option = PackageFieldMatchOption.ContainsCaseInsensitive, Value = term });
var found = connected.PackageCatalog.FindPackages(findOptions);
Console.WriteLine($"{found.Matches.Count} package(s) match '{term}':");
foreach (var match in found.Matches)
{
    var package = match.CatalogPackage;
    Console.WriteLine($"  {package.Id,-24} {package.Name,-28} {package.AvailableVersions[0].Version,-10} {package.AvailableVersions[0].PackageCatalogId}");
}
// With no match there is nothing to install, so the program exits with code 0.
if (found.Matches.Count == 0)
{
    return 0;
}

var first = found.Matches[0].CatalogPackage;
var install = manager.InstallPackageAsync(first, new InstallOptions { AcceptPackageAgreements = true });
// P0 formats each fraction as a whole percentage, so a value of 0.5 prints as 50 percent.
install.Progress = (_, progress) => Console.WriteLine($"Installing {first.Id}: download {progress.DownloadProgress:P0}, install {progress.InstallationProgress:P0}");
var result = await install;
Console.WriteLine($"Install of {first.Id}: {result.Status}");
Console.WriteLine($"Installed version: {first.InstalledVersion?.Version ?? "none"}");
// The exit code is 0 only when the install status is Ok; any other status gives 1.
return result.Status == InstallResultStatus.Ok ? 0 : 1;
