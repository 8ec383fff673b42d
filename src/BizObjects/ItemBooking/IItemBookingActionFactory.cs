using System;
using Veldabex.BizObjects.ItemBooking.Actions;
using Veldabex.BizObjects.Mail;
using Veldabex.Core.Enums;
using Veldabex.Core.Interfaces;

namespace Veldabex.BizObjects.ItemBooking
{
    /// <summary>
    /// Main interface to create item booking objects and actions
    /// </summary>
    public interface IItemBookingActionFactory
    {
        /// <summary>
        /// Interface to access the executing user 
        /// </summary>
        IAppUser ExecutingUser { get; }
        
        /// <summary>
        /// Registrar for item related actions
        /// </summary>
        IItemBookingActionRegistrar BookingRegistrar { get; }

        /// <summary>
        /// Create booking context
        /// </summary>
        /// <param name="userId">Id of user, who will the item be assigned to </param>
        /// <param name="mailLanguageId">Language value (numeric) of the user, who will be using the item. Can be different from the user's one.</param>
        /// <param name="itemId">Guid of the item</param>
        /// <param name="state">BookingState of the assigned item</param>
        /// <param name="mandatorId">Mandator guid of the assigning user</param>
        /// <param name="reason">Reason for more modifiability</param>
        /// <param name="expectations">Expectations for more modifiability</param>
        /// <param name="overnightOption">Choice for overnight stay if the item is a training</param>
        /// <param name="organisationUnitId">Optional id if OU is selected</param>
        /// <param name="alternateManagerId">Optional id if alternate manager is selected</param>
        IItemBookingContext CreateBookingContext(int userId, int mailLanguageId, Guid itemId, BookingState state, Guid mandatorId, string reason = null, string expectations = null, BOTraining.OvernightOption overnightOption = BOTraining.OvernightOption.NoOvernight, Guid? organisationUnitId = null, int? alternateManagerId = null);
        
        /// <summary>
        /// Create an action for the given context
        /// </summary>
        /// <param name="bookingContext">IItemBookingContext</param>
        /// <param name="actionType">Action type</param>
        IItemBookingActionBase CreateAction(IItemBookingContext bookingContext, BOUserItemBookings.ActionType actionType);
    }
}
