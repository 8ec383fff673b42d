/*
 * Gives forum mails the affected and executing users, forum and entry data, a details text and
 * language-specific resource lookup.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IForumContext : ICoordinatedMailContext
    {
        IAffectedUser AffectedUser { get; }
        IExecutingUser ExecutingUser { get;  }
        IForumData ForumData { get; }
        IEntryData EntryData { get; }

        string ResourceLookup(int languageId, string resourceKey);
        string Details { get; }
    }
}
