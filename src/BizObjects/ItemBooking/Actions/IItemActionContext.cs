/*
 * Gives an item action the item, mandator, acting and target users, mail language, free texts, URL
 * root and notification list, extending the shared mail context so one object can also feed mails.
 */
using System;
using Veldabex.BizObjects.Mail.ContextData;

namespace Veldabex.BizObjects.ItemBooking.Actions
{
    /// <summary>
    /// The context for an item related action 
    /// </summary>
    public interface IItemActionContext: ICoordinatedMailContext
    {
        Guid ItemId { get; }
        Guid MandatorId { get; }
        string ExecutingUserLogon { get; }
        int ExecutingUserId { get; }
        int UserId { get; }
        int MailLanguageId { get; }
        string Reason { get; }
        string Expectations { get; }
        string UrlRoot { get; }
        
        int? AlternateManagerId { get; }
        ItemActionContextData ItemData { get; }
        string NotificationUserList { get; }
        Mandator Mandator { get; }

        /// <summary>
        /// Looks up a resource string for an explicitly given language id rather than an implied
        /// one.
        /// </summary>
        string ResourceLookup(int languageId, string resourceKey);
    }
}
