/*
 * Provides module notification mails with the affected user, module id and name, item availability
 * window and item lists as preformatted strings, plus resource lookup for a given language id.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Context for module notification mail type
    /// </summary>
    public interface IModuleNotificationContext : ICoordinatedMailContext
    {
        IAffectedUser AffectedUser { get; }
        string ItemAvailableFrom { get; }
        string ItemAvailableTo { get; }
        string Module { get; }
        string ModuleItemsStatusList { get; }
        string ModuleItems { get; }

        string ResourceLookup(int languageId, string resourceKey);
        Guid ModuleId { get; }
    }
}
