/*
 * Carries an item name and update information text for Wbt re-import update mails.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IWbtReImportUpdateInformationContext : ICoordinatedMailContext
    {
        string ItemName { get; }
        string ResourceLookup(int languageId, string resourceKey);
        string WbtUpdateInfo { get; }
    }
}
