namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Context for the training title notification mail type
    /// </summary>
    public interface ITrainingTitleNotificationContext : ICoordinatedMailContext
    {
        /// <summary>
        /// Mail context for training title notifications, using seminar and tag placeholders.
        /// </summary>
        string Seminar { get; }
        string Tag { get; }

        string ResourceLookup(int languageId, string resourceKey);
    }
}
