/*
 * Provides news mails with headline, title, body, author and validity start as strings, an
 * optional context id and the affected user.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface INewsContext : ICoordinatedMailContext
    {
        string Headline { get; }
        string Title { get; }
        string Body { get; }
        string Author { get; }
        string ValidFrom { get; }

        string ResourceLookup(int languageId, string resourceKey);
        Guid? ContextID { get; }
        IAffectedUser AffectedUser { get; }

    }
}
