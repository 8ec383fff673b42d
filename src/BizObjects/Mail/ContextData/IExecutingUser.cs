namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// The user whose action causes a mail.
    /// </summary>
    public interface IExecutingUser : IUser
    {
    }
}
