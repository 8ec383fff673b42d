/*
 * Exposes a single parameterless NotifyChange call for change notification.
 */
namespace Veldabex.BizObjects.Model.AdminTool
{
    public interface INotifyChange
    {
        void NotifyChange();
    }
}
