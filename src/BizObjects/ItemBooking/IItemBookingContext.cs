using System;
using Veldabex.BizObjects.Mail;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.ItemBooking
{
    /// <summary>
    /// Item context interface who knows all bookable item actions and their requirements
    /// </summary>
    public interface IItemBookingContext
    {
        /// <summary>
        /// ItemId
        /// </summary>
        Guid ItemId { get; }
        
        /// <summary>
        /// UserId of user who is using the item
        /// </summary>
        int UserId { get; }
        
        /// <summary> 
        /// MailLanguageId used for mail recipient language settings,
        /// might be not equal to the using user's setting 
        /// </summary>
        int MailLanguageId { get; }
        
        /// <summary>
        /// MandatorId of the mandator for the using user
        /// </summary>
        Guid MandatorId { get; }
        
        /// <summary>
        /// Booking state
        /// </summary>
        BookingState State { get; }
        
        /// <summary>
        /// An optional reason
        /// </summary>
        string Reason { get; }
        
        /// <summary>
        /// Username of registering (acting) user
        /// </summary>
        string ExecutingUserLogon { get; }
        
        /// <summary>
        /// UserId of registering (acting) user
        /// </summary>
        int ExecutingUserId { get; }
        
        /// <summary>
        /// Optional expectations
        /// </summary>
        string Expectations { get; }
        
        /// <summary>
        /// Is used as information, whether an overnight stay is selected
        /// </summary>
        BOTraining.OvernightOption OvernightOption { get; }

        /// <summary>
        /// An aggregate object, who combines all mail sending information
        /// </summary>
        MailRecipient MailRecipient { get; }
        
        /// <summary>
        /// Optional inbetween outside item assignment
        /// </summary>
        int? AlternateManagerId { get; }
    }
}
