using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Context for the participants list
    /// </summary>
    public interface ITrainingParticipantsListContext
    {
        /// <summary>
        /// Settable, so the file id of a generated participants list can be stored.
        /// </summary>
        Guid? AttachmentFileIDParticipantsList { get; set; }    
    }
}
