/*
 * Exposes a read-only title string for a model.
 */
namespace Veldabex.BizObjects.Model
{
    public interface ITitledModel
    {
        string ModelTitle { get; }
    }
}
