/*
 * Holds only this interface's identifier; no method wrappers are defined.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageCatalogReference2Methods
    {
        internal static global::System.Guid IID { get; } = new("eefc0648-4ebd-5136-b544-73181e6ca86a");
    }
}
