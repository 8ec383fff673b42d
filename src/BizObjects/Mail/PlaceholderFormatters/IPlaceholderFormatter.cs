namespace Veldabex.BizObjects.Mail.PlaceholderFormatters
{
    /// <summary>
    /// Interface for formatting placeholders
    /// </summary>
    public interface IPlaceholderFormatter
    {
        /// <summary>
        /// Formats a placeholder value for the given language from the arguments.
        /// </summary>
        string FormatPlaceholderValue(int languageId, params object[] args);
    }
}
