namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// A link to an area of the platform.
    /// </summary>
    public interface IAreaLink : IBaseLink
    {
    }
}
