namespace Veldabex.BizObjects.Mail
{
    /// <summary>
    /// A recipient of a mail. Only named by the mail interfaces so far.
    /// </summary>
    public class MailRecipient
    {
    }
}
