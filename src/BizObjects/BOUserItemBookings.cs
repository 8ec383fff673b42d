namespace Veldabex.BizObjects
{
    /// <summary>
    /// Bookings of items by users. Only named by interfaces so far.
    /// </summary>
    public class BOUserItemBookings
    {
        public enum ActionType
        {
        }
    }
}
