namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// A link to a posting.
    /// </summary>
    public interface IPostingLink : IBaseLink
    {
    }
}
