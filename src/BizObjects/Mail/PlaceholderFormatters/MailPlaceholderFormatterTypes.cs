namespace Veldabex.BizObjects.Mail.PlaceholderFormatters
{
    /// <summary>
    /// Enum for the different placeholder formatters in the mail context
    /// </summary>
    public enum MailPlaceholderFormatterTypes
    {
        /// <summary>
        /// Only a date range formatter is defined.
        /// </summary>
        DateRangePlaceholderFormatter
    }
}
