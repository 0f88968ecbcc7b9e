namespace ABI.Microsoft.Management.Deployment
{
    /// <summary>
    /// Holds only this interface's identifier; no method wrappers are defined.
    /// </summary>
    internal static class ISourceAgreementMethods
    {
        internal static global::System.Guid IID { get; } = new("6be3f50c-e627-51bb-a684-268c3804d542");
    }
}
