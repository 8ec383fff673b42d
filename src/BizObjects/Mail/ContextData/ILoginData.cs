/*
 * Combines token data and the affected user for login mails, with a sole-recipient flag and
 * resource lookup by language.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ILoginData: ICoordinatedMailContext
    {
        ITokenData TokenData { get; }
        IAffectedUser AffectedUser { get; }
        bool IsSoleRecipient { get; }
        string ResourceLookup(int languageId, string resourceKey);
    }
}
