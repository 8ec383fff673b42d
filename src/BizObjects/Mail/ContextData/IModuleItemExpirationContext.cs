/*
 * Feeds expiration mails with the item and mandator names, expiry spans in days and in weeks, an
 * override date and the day before it as preformatted strings, plus optional certification start
 * and end dates.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Context for module renewal mail type
    /// </summary>
    public interface IModuleItemExpirationContext: ICoordinatedMailContext
    {
        string ItemName { get; }
        string ExpirationTimeDays { get; }
        string ExpirationTimeWeeks { get; }
        string OverrideDate { get; }
        string DayBeforeOverrideDate { get; }

        string ResourceLookup(int languageId, string resourceKey);
        DateTime? StartOfCertification { get; }
        DateTime? EndOfCertification { get; }
        string MandatorName { get; }
    }
}
