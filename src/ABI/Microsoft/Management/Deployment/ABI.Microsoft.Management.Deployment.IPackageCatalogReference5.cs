/*
 * Holds only this interface's identifier; no method wrappers are defined.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageCatalogReference5Methods
    {
        internal static global::System.Guid IID { get; } = new("457416c5-2d6b-5c29-afc6-6f70b0bd4c00");
    }
}
