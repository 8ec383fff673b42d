/*
 * Gives item rating mails the rating categories, item name and type, overall rating stars and
 * rating link as strings, plus an optional context id and resource lookup.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Context for the item rating mail type
    /// </summary>
    public interface IUserRatingContext: ICoordinatedMailContext
    {
        string UserItemRatingCategories { get; }
        string ItemName { get; }
        string ItemType { get; }
        string OverallRatingStars { get; }
        string ItemRatingLink { get; }

        string ResourceLookup(int languageId, string resourceKey);
        Guid? ContextId { get; }
    }
}
