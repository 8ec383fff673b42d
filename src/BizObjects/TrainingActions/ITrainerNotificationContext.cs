/*
 * Joins training model, URL root and virtual session contexts for trainer mails, adding a mandator
 * name method.
 */
using Veldabex.BizObjects.Mail.ContextData;

namespace Veldabex.BizObjects.TrainingActions
{
    public interface ITrainerNotificationContext: ITrainingModelContext, ICoordinatedMailContext, ITrainingContext, IUrlRootContext, IVirtualTrainingContext
    {
        string MandatorName();
    }
}
