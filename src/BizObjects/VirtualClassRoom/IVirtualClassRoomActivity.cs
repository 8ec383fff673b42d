/*
 * Describes a scheduled virtual classroom activity as settable properties, with nullable start and
 * end times, integer start and end buffers, a room size and an optional group ID.
 */
using System;
using System.Xml.Serialization;

namespace Veldabex.BizObjects.VirtualClassRoom
{
    /// <summary>
    /// Intercafe to netucate class room acitivity
    /// </summary>
    public interface IVirtualClassRoomActivity
    {
        string ActivityID { get; set; }
        VirtualClassRoomActivityType ActivityType { get; set; }
        string Description { get; set; }
        string LeaderID { get; set; }
        string OwnerID { get; set; }
        string Title { get; set; }
        DateTime? Start { get; set; }
        DateTime? End { get; set; }
        int StartBuffer { get; set; }
        int EndBuffer { get; set; }
        string SessionCode { get; set; }
        int RoomSize { get; set; }
        string VirtualSessionBookindId { get; set; }
        int? GroupID { get; set; }

        /// <summary>
        /// Declared with new, so a call through this interface binds to this member instead of
        /// object.ToString.
        /// </summary>
        new string ToString();
    }
}
