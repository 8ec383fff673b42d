/*
 * Exposes a URL root string; training action and trainer contexts inherit it.
 */
namespace Veldabex.BizObjects.TrainingActions
{
    public interface IUrlRootContext
    {
        string UrlRoot { get; }
    }
}
