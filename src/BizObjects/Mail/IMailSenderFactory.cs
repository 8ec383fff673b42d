namespace Veldabex.BizObjects.Mail
{
    /// <summary>
    /// Factory for Mail Sender depnding on template name and context data given
    /// </summary>
    public interface IMailSenderFactory<TContext>
    {
        /// <summary>
        /// Picks the sender for a named mail template and its context.
        /// </summary>
        IMailSender GetMailSender(string mailTemplateName, TContext context);
    }
}
