/*
 * Carries a self-registering user's names, key, login link, address and registration reason, the
 * optional self-registration link id and the executing user for registration mails.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ISelfRegistrationContext : ICoordinatedMailContext
    {
        string UserFirstName { get; }
        string UserLastName { get; }
        string UserKey { get; }
        string LoginLink { get; }
        IAddress UserAddress { get; }
        string RegistrationReason { get; }
        Guid? SelfRegistrationLinkId { get; }

        string ResourceLookup(int languageId, string resourceKey);
        IExecutingUser ExecutingUser { get; }
    }
}
