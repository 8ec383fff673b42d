namespace Veldabex.BizObjects.Mail.PlaceholderFormatters
{
    /// <summary>
    /// Delegate for resource string format functions
    /// </summary>
    public delegate string ResourceStringFormat(int languageId, string langsetEntry, params object[] dateTimeArray);
}
