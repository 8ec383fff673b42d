using System;

namespace Veldabex.BizObjects.VirtualClassRoom
{
    /// <summary>
    /// Numeric values are fixed explicitly, so reordering the members keeps each value. Renaming a
    /// member changes its ToString and Enum.Parse text.
    /// </summary>
    public enum VirtualClassRoomActivityType
    {
        /// <summary>
        /// "class" is a C# keyword, so the @ prefix is needed. The member name is still "class" for
        /// ToString and Parse.
        /// </summary>
        @class = 0,
        meeting = 1,
        conference = 2,
        support = 3,
        recording = 4,
    }


    /// <summary>
    /// Types of users in a room
    /// </summary>
    public enum VirtualClassRoomUserRoleType
    {

        /// <summary>
        /// Zero is the default, so an unset role means user.
        /// </summary>
        user = 0,
        assistant = 1,
        instructor = 2,


    }

    /// <summary>
    /// open (0) is the default value.
    /// </summary>
    public enum NetucateActivtyScheduleType
    {
        open = 0,
        single = 1,
    }

    /// <summary>
    /// Identifies if licence is a corporate room or a concurrent user license
    /// </summary>
    public enum LicenceMode { 
        /// <summary>
        /// Corporate Room licence: Accepts all users. Only concurrent users count.
        /// </summary>
        CorporateRoom, 
        /// <summary>
        /// Concurrent User licence: Each User requires a separate Room. Users sharing a room do not count.
        /// </summary>
        ConcurrentUser 
    }

    /// <summary>
    /// Enum of Virtual Classroom providers
    /// </summary>
    public enum Providers
    {
        /// <summary>
        /// none = 0 is the default, meaning no provider is set.
        /// </summary>
        none = 0,
        netucate = 1,
        vitero = 2,
    }
}
