using System;
using Veldabex.Core.DTO;

namespace Veldabex.BizObjects.Mail.ContextData
{
    /// <summary>
    /// Basic context for all mail relevant data
    /// </summary>
    public interface ICoordinatedMailContext 
    {
        /// <summary>
        /// Data every mail context shares for the item, mandator and executing user.
        /// </summary>
        Guid ItemId { get; }
        Guid MandatorId { get; }
        int ExecutingUserId { get; }

        /// <summary>
        /// Settable, so the affected user's details can be filled in after construction.
        /// </summary>
        UserBasicDetails AffectedUserDetails { get; set; }

        /// <summary>
        /// Null means no scheduled send date is set.
        /// </summary>
        DateTime? DateToSend { get; }
    }
}
