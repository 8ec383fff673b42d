/*
 * Exposes the virtual session link; the trainer notification context inherits it.
 */
namespace Veldabex.BizObjects.TrainingActions
{
    public interface IVirtualTrainingContext
    {
        string VirtualSessionLink { get; }
    }
}
