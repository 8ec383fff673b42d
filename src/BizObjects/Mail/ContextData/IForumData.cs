/*
 * Holds a forum's name together with its external name.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IForumData
    {
        string Name { get; }
        string ExternalName { get; }
    }
}
