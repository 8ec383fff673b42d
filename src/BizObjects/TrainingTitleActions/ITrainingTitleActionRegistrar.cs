/*
 * Registers or cancels a training title action for a list of users on one item, reporting success
 * as a bool.
 */
using System;
using System.Collections.Generic;

namespace Veldabex.BizObjects.TrainingTitleActions
{
    public interface ITrainingTitleActionRegistrar
    {
        bool RegisterAction(List<int> userIds, Guid itemId);
        bool CancelRegistrationAction(List<int> userIds, Guid itemId);
    }
}
