namespace ABI.Microsoft.Management.Deployment
{
    /// <summary>
    /// Holds only this interface's identifier; no method wrappers are defined.
    /// </summary>
    internal static class ICatalogPackage2Methods
    {
        internal static global::System.Guid IID { get; } = new("2d764f5d-10ca-508e-9abc-a4805910aeb9");
    }
}
