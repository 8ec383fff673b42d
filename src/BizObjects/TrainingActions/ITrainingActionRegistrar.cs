/*
 * Registers a training action of a given type on an item for a user, performed by an operating
 * user.
 */
using System;
using System.Collections.Generic;
using static BOTraining;

namespace Veldabex.BizObjects.TrainingActions
{
    public interface ITrainingActionRegistrar
    {
        /// <summary>
        /// Returns a Guid; every parameter after noCreditpoints is optional and defaults to null.
        /// </summary>
        Guid RegisterAction(int userId, int operatingUserId, BOTrainingAction.ActionType actionType, Guid itemId, bool noCreditpoints, string reason = null, string expectations = null, Dictionary<int, string> virtualClassroomSessionCodes = null, Guid? organisationUnitId = null, HybridParticipation? hybridParticipation = null, int? educationTime = null);
    }
}
