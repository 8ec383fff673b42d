/*
 * Holds a link title with its internal and external link strings.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IBaseLink
    {
        string Title { get; }
        string Link { get; }
        string LinkExternal { get; }
    }
}
