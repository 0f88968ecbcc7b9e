/*
 * Holds only this interface's identifier; no method wrappers are defined.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageCatalogReference6Methods
    {
        internal static global::System.Guid IID { get; } = new("e12628d7-4c06-5507-a34f-82de79b7b93c");
    }
}
