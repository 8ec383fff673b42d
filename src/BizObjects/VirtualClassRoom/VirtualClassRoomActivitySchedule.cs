namespace Veldabex.BizObjects.VirtualClassRoom
{
    /// <summary>
    /// The schedule of an activity of a virtual classroom. Only named by interfaces so far.
    /// </summary>
    public class VirtualClassRoomActivitySchedule
    {
    }
}
