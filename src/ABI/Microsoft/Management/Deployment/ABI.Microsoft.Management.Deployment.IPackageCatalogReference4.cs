/*
 * Holds only this interface's identifier; no method wrappers are defined.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageCatalogReference4Methods
    {
        internal static global::System.Guid IID { get; } = new("29d638bb-9d53-5866-918b-e426e7096c11");
    }
}
