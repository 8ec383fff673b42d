using System.Collections.Generic;

namespace Veldabex.BizObjects.Mail
{
    /// <summary>
    /// Main interface to get a list of all mail receivers
    /// </summary>
    public interface IMailData 
    {
        /// <summary>
        /// List of all mail recipients for given userIds. Dependent on the users settings like NotificationOption, etc.
        /// </summary>
        /// <param name="userIds">Collection of user ids</param>
        List<MailRecipient> GetMailRecipientsForUserIds(IEnumerable<int> userIds);
    }
}
