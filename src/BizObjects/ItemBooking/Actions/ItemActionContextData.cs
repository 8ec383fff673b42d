namespace Veldabex.BizObjects.ItemBooking.Actions
{
    /// <summary>
    /// The data of an action on a booked item. Only named by interfaces so far.
    /// </summary>
    public class ItemActionContextData
    {
    }
}
