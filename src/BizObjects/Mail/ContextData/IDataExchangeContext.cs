/*
 * Carries area and posting link data, affected and current user, and an entry stamp for data
 * exchange mails, plus resource lookup by language.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IDataExchangeContext: ICoordinatedMailContext
    {
        IAreaLink AreaLinkData { get; }
        IPostingLink PostingLinkData { get; }
        IAffectedUser AffectedUser { get; }
        IExecutingUser CurrentUser { get; }
        IEntryStamp EntryStamp { get; }
        string ResourceLookup(int languageId, string resourceKey);
    }
}
