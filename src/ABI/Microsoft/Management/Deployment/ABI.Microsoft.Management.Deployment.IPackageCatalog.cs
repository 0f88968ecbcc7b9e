namespace ABI.Microsoft.Management.Deployment
{
    internal static class IPackageCatalogMethods
    {
        /// <summary>
        /// Identifier of the native interface this class stands for. It is read-only and can only
        /// be assigned within this class.
        /// </summary>
        internal static global::System.Guid IID { get; }
    }
}
