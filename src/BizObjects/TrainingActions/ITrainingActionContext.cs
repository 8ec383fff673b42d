/*
 * Provides training actions with the executing user's logon, reason and expectations, optional
 * alternate manager and hybrid participation, the training action data and URL root, plus resource
 * lookup by language id.
 */
using Veldabex.BizObjects.Mail;
using Veldabex.BizObjects.Mail.ContextData;
using static BOTraining;

namespace Veldabex.BizObjects.TrainingActions
{
    public interface ITrainingActionContext: ICoordinatedMailContext, ITrainingContext, IUrlRootContext
    {
        string ExecutingUserLogon { get; }
        string Reason { get; }
        string Expectations { get; }
        int? AlternateManagerId { get; }
        HybridParticipation? HybridParticipation { get;  }
        TrainingActionContextData TrainingData { get; }
        string ResourceLookup(int languageId, string resourceKey);
    }
}
