namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// The user that a mail is about.
    /// </summary>
    public interface IAffectedUser : IUser
    {
    }
}
