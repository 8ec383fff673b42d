using System;
using System.Data;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.ItemBooking
{  
    /// <summary>
    /// Interface for accessing the current logged in user.
    /// Implemented mainly for testing purposes from other projects.
    /// </summary>
    public interface IActionExecutingUser
    {
        /// <summary>
        /// Check function for user with given logon
        /// </summary>
        /// <param name="userLogon">Username</param>
        /// <param name="functionToCheck">Function to check</param>
        bool UserHasFunction(string userLogon, Function functionToCheck);

        /// <summary>
        /// Get fullname of user with logon
        /// </summary>
        /// <param name="userLogon">Username</param>
        string UserFullName(string userLogon);

        /// <summary>
        /// Get current user with logon
        /// </summary>
        /// <param name="userLogon">Username</param>
        AppUser ExecutingUser(string userLogon);

        /// <summary>
        /// Current execution mandator
        /// </summary>
        Mandator ActionMandator(Guid mandatorId);

        /// <summary>
        /// Resource lookup for user language
        /// </summary>
        /// <param name="userLogon">Username</param>
        Func<string, string> UserResourceLookup(string userLogon);

        /// <summary>
        /// Formatted resource lookup for user language
        /// </summary>
        /// <param name="userLogon">Username</param>
        Func<string, object[], string> UserResourceLookupFormat(string userLogon);

        /// <summary>
        /// Datarow rendering for user settings
        /// </summary>
        /// <param name="userLogon">Username</param>
        Func<DataRow, string, string> UserGetDateTimeString(string userLogon);

        /// <summary>
        /// Get user id by logon name
        /// </summary>
        int UserId(string userLogon);

        /// <summary>
        /// Logs an action if not overriden, otherwise some custom logging strategy
        /// </summary>
        void LogAction(Guid mandatorId, string userLogon, EnumAction action, string description, int executionTimeMs = 0, Guid? effectedObjectId = null, Guid? effectedObjectId2 = null, int? effectedObjectIntId = null, int? effectedObjectIntId2 = null);
    }
}
