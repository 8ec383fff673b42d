/*
 * Carries an item correction and the user to notify about it, plus language-specific resource
 * lookup.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ICorrectionContext: ICoordinatedMailContext
    {
        IItemCorrection ItemCorrection { get; }
        IUser UserToNotify { get; }
        string ResourceLookup(int languageId, string resourceKey);
    }
}
