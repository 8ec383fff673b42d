/*
 * Combines the mail and training contexts with a training model, its action type, an optional
 * affected user and participant id, a participant id list and text fields for reason, media type,
 * preconditions, participants and trainer.
 */
using System.Collections.Generic;

namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Context for training notification and placeholders
    /// </summary>
    public interface ITrainingModelContext: ICoordinatedMailContext, ITrainingContext
    {
        int? AffectedUserId { get; }
        BOTrainingAction.Training TrainingModel { get; }
        int? ParticipantId { get; }
        List<int> ParticipantIDList { get; }
        string Reason { get; }
        string MediaType { get; }
        string Preconditions { get; }
        string Participants { get; }
        string Trainer { get;  }
        string ResourceLookup(int languageId, string resourceKey);
        BOTrainingAction.ActionType TrainingActionType { get; }
    }
}
