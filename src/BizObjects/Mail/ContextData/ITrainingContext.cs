using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Used to access and check, whether the item is a training and has a trainer
    /// </summary>
    public interface ITrainingContext
    {
        /// <summary>
        /// Both are nullable; a null TrainingId means the item is not a training.
        /// </summary>
        Guid? TrainingId { get; }
        Guid? OrganizerId { get; }
    }
}
