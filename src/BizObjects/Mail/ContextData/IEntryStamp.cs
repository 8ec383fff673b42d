/*
 * Exposes preformatted strings for today, new and modified entries, and a timestamp, with no
 * numeric or date types.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Entry stamp information
    /// </summary>
    public interface IEntryStamp 
    {
        string Today { get; }
        string NewEntries { get; }
        string ModifiedEntries { get; }

        string Timestamp { get; }
    }
}
