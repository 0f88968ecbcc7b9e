/*
 * Holds only this interface's identifier; no method wrappers are defined.
 */
namespace ABI.Microsoft.Management.Deployment
{
    internal static class IAuthenticationArgumentsMethods
    {
        internal static global::System.Guid IID { get; } = new("09dc8e01-70f7-5689-80ae-c7cc5872b490");
    }
}
