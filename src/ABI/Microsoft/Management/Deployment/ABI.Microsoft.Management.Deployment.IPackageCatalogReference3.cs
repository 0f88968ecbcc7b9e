/*
 * Holds only this interface's identifier; no method wrappers are defined.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageCatalogReference3Methods
    {
        internal static global::System.Guid IID { get; } = new("d67251a6-810f-585e-a32f-0befb27ce9da");
    }
}
