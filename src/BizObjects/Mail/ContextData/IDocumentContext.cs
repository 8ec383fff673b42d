namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Context for document notification mail type
    /// </summary>
    public interface IDocumentContext : ICoordinatedMailContext
    {
        /// <summary>
        /// Mail context for document notifications; values are placeholder-ready strings.
        /// </summary>
        string Firstname { get; }
        string Lastname { get; }
        string ItemName { get; }
        string User { get; }

        string ResourceLookup(int languageId, string resourceKey);
    }
}
