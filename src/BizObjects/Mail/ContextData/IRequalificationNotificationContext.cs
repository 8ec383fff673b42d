/*
 * Gives requalification mails the item, mandator and qualification names, education time as an
 * integer and an optional requalification date, with resource lookup per language.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Context for requalification notification mail type
    /// </summary>
    public interface IRequalificationNotificationContext: ICoordinatedMailContext
    {
        string ItemName { get; }
        string MandatorName { get; }
        int EducationTime { get; }
        string Qualification { get; }
        DateTime? RequalificationDate { get; }

        string ResourceLookup(int languageId, string resourceKey);
    }
}
