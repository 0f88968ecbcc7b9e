/*
 * Holds only this interface's identifier; no method wrappers are defined.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IUninstallOptions2Methods
    {
        internal static global::System.Guid IID { get; } = new("c11b6fa7-1331-5f45-8b7e-300498bde9f7");
    }
}
