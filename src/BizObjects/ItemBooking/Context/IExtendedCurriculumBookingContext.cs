/*
 * Adds an optional booking date to the item booking context.
 */
using System;

namespace Veldabex.BizObjects.ItemBooking.Context
{
    public interface IExtendedCurriculumBookingContext: IItemBookingContext
    {
        DateTime? BookingDate { get; }
    }
}
