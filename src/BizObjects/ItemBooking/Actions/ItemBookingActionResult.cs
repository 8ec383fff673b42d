namespace Veldabex.BizObjects.ItemBooking.Actions
{
    /// <summary>
    /// The result of a booking action. Only named by interfaces so far.
    /// </summary>
    public class ItemBookingActionResult
    {
    }
}
