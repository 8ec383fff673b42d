namespace Veldabex.BizObjects.ItemBooking
{
    /// <summary>
    /// An action that a user's log records. Only named by IActionExecutingUser so far.
    /// </summary>
    public enum EnumAction
    {
    }
}
