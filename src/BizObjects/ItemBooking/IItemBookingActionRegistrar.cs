using System;

namespace Veldabex.BizObjects.ItemBooking
{
    /// <summary>
    /// Item action registration methods
    /// </summary>
    public interface IItemBookingActionRegistrar
    {
        /// <summary>
        /// Register an item booking request if an item is accepted by managers
        /// </summary>
        /// <param name="context">Item context to check</param>
        /// <param name="newState">New booking state, which is applied</param>
        /// <param name="currentUserId">Current user id</param>
        bool RegisterUserItemRequest(IItemBookingContext context, Core.Enums.BookingState newState, int currentUserId);
        
        /// <summary>
        /// Register item booking status change
        /// </summary>
        /// <param name="context">Item context</param>
        /// <param name="newState">New booking state</param>
        /// <param name="currentUserId">Current user id</param>
        bool RegisterUserItemBookingStatus(IItemBookingContext context, Core.Enums.BookingState newState, int currentUserId);
        
        /// <summary>
        /// Register direct item assignment
        /// </summary>
        /// <param name="context">Item context</param>
        bool RegisterDirectAssignment(IItemBookingContext context);

        /// <summary>
        /// Cancel direct item assignment
        /// </summary>
        bool UnregisterDirectAssignment(int userId, Guid itemId);
    }
}
