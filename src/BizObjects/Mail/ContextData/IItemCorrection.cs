/*
 * Describes one correction: item name and type, action type, reason, corrector's name and a
 * non-nullable correction date.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IItemCorrection
    {
        string ItemName { get; }
        string ItemType { get; }
        string ActionType { get; }
        string Reason { get; }
        string CorrectorName { get; }
        DateTime CorrectionDate { get; }
    }
}
