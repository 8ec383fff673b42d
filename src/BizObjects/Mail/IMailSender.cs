using System.Net.Mail;
using Veldabex.BizObjects.Mail.AttachmentGenerators;
using Veldabex.Core;

namespace Veldabex.BizObjects.Mail
{
    /// <summary>
    /// Interface of sending mails by the mail sender
    /// </summary>
    public interface IMailSender
    {
        /// <summary>
        /// Sends an email to a mail recipient. Correct email address(es) should come from mail recipient
        /// </summary>
        /// <param name="recipient">Mail recipient to send email to</param>
        /// <param name="fromAddress">From address is number if specialized and not from mandator</param>
        /// <param name="affectedUserId">Optional id of the affected user</param>
        /// <param name="alternateViewMIME">Optional alternate mime type</param>
        /// <param name="alternateViewContents">Optional alternate view contents</param>
        /// <param name="attachmentGenerator">Optional attachtment generator</param>
        /// <returns>OperationResult</returns>
        Result SendEmail(MailRecipient recipient, MailAddress fromAddress = null, int? affectedUserId = null, string alternateViewMIME = null, string alternateViewContents = null, IBaseAttachmentGenerator attachmentGenerator = null);
    }
}
