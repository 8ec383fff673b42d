/*
 * Produces the mail message body text for one mail recipient.
 */
namespace Veldabex.BizObjects.Mail
{
    public interface IMailContentReader
    {
        string GetMailMessageBody(MailRecipient recipient);
    }
}
