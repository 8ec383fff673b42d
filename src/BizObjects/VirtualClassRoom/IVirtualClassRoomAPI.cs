using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Veldabex.BizObjects.VirtualClassRoom
{
    /// <summary>
    /// Contract for one virtual classroom provider. Methods that return bool or an empty string
    /// signal failure that way rather than by throwing, and LastError and LastErrorCode carry the
    /// detail. Check those right after a failed call.
    /// </summary>
    public interface IVirtualClassRoomAPI
    {
        #region "user"

        /// <summary>
        /// Add user to room API
        /// </summary>
        /// <returns>returns userID or string.empty if add user fails</returns>
        string AddUser(IVirtualClassRoomUser virtualClassRoomUser, string mandatorName);

        /// <summary>
        /// Update user in room API
        /// </summary>
        /// <returns>returns true on success, otherwise false.</returns>
        bool EditUser(IVirtualClassRoomUser virtualClassRoomUser, string mandatorName);

        /// <summary>
        /// Get roomUserId from room API
        /// </summary>
        /// <returns>returns userID or string.empty if get user fails</returns>
        string GetUserID(string userName, string mandatorName);

        /// <summary>
        /// Get roomUserId from room API
        /// </summary>
        string GetUserID(IVirtualClassRoomUser virtualClassRoomUser, string mandatorName);

        /// <summary>
        /// Get user from Id
        /// </summary>
        /// <returns>returns user or null</returns>
        IVirtualClassRoomUser GetUser(string id);

        /// <summary>
        /// Returns list of all users
        /// </summary>
        List<IVirtualClassRoomUser> GetUsersList();

        /// <summary>
        /// Delete user by ID
        /// </summary>
        /// <returns>returns true on success, otherwise false.</returns>
        bool DeleteUser(string id);

        /// <summary>
        /// Delete user object
        /// </summary>
        /// <returns>returns true on success, otherwise false.</returns>
        bool DeleteUser(IVirtualClassRoomUser virtualClassRoomUser);

        /// <summary>
        /// Delete group by Id
        /// </summary>
        /// <returns>returns true on success, otherwise false.</returns>
        bool DeleteGroup(int groupID);

        #endregion

        #region "user picture"

        /// <summary>
        /// Get url to upload user picture
        /// </summary>
        string GetUploadUserPictureURL(string userID);
        /// <summary>
        /// Get url to upload user picture
        /// </summary>
        string GetUploadUserPictureURL(IVirtualClassRoomUser virtualClassRoomUser);
        /// <summary>
        /// Upload user picture to VirtualClassRoom
        /// </summary>
        /// <returns>true if no error occurs</returns>
        bool UploadUserPicture(string userID, string filename, string file, string type);
        #endregion
        #region "activity"

        /// <summary>
        /// Add activity in room API
        /// </summary>
        /// <returns>return true on success, otherseise false</returns>
        bool AddActivity(ref IVirtualClassRoomActivity virtualClassRoomActivity);

        /// <summary>
        /// Update activity in room API
        /// </summary>
        /// <returns>return true on success, otherseise false</returns>
        bool EditActivity(IVirtualClassRoomActivity virtualClassRoomActivity);

        /// <summary>
        /// Get an activity from the room API
        /// </summary>
        /// <returns>returns activity or null if not found</returns>
        IVirtualClassRoomActivity GetActivity(string activityID);

        /// <summary>
        /// Get variable room sizes from the room API
        /// </summary>
        List<int> GetRoomSizes(ref IVirtualClassRoomActivity virtualClassRoomActivity);

        /// <summary>
        /// Delete activity with given ID
        /// </summary>
        /// <returns>return true on success, otherseise false</returns>
        bool DeleteActivity(string activityID);
        /// <summary>
        /// Delete activity with given virtual class room Activity
        /// </summary>
        /// <returns>return true on success, otherseise false</returns>
        bool DeleteActivity(IVirtualClassRoomActivity virtualClassRoomActivity);
        #endregion
        #region "activity schedule"

        /// <summary>
        /// Replace schedule for activity
        /// </summary>
        /// <returns>returns true on success, otherwise false.</returns>
        bool EditActivitySchedule(VirtualClassRoomActivitySchedule netucateActivitySchedule);

        /// <summary>
        /// Get activity schedule from nucateActivityID
        /// </summary>
        /// <returns>Is null on error</returns>
        VirtualClassRoomActivitySchedule GetActivitySchedule(string activityID);

        #endregion

        #region File Management

        /// <summary>
        /// Upload a file, insert the node and copy the file to the folder
        /// </summary>
        int UploadFile(string fileName, byte[] dataBytes, string folder, string type);
        /// <summary>
        /// Delete a file from a node
        /// </summary>
        bool DeleteFile(int nodeID);
        /// <summary>
        /// Temporary add the node xml to get the folders for xml format
        /// </summary>
        XDocument GetGroupFolders(string groupID);

        #endregion
        #region Registration

        /// <summary>
        /// Register user to room API activity
        /// </summary>
        bool RegisterUser(string activityID, string userID, string groupID, bool isTrainer, bool isAssistant, bool sendIniviteEmail);
       
        /// <summary>
        /// Unregister user from room API activity
        /// </summary>
        bool UnregisterUser(string activityID, string userID);

        /// <summary>
        /// Get registered users
        /// </summary>
        List<IVirtualClassRoomUser> GetRegisteredUsers(string activityID);

        /// <summary>
        /// Get registered user
        /// </summary>
        List<IVirtualClassRoomActivity> GetUserRegistration(string userID, VirtualClassRoomUserRoleType userRoleType, bool includedExpired);
        #endregion Registration

        #region Sessions and Recording

        /// <summary>
        /// Start, end and IDs are passed as strings and the result is raw XML, so the format of
        /// each argument and the shape of the document are set by the implementation.
        /// </summary>
        XDocument GetSessionsRecording(string start, string end, string groupID, string customerID);
        /// <summary>
        /// Same arguments as GetSessionsRecording, but for the users taking part in the sessions.
        /// </summary>
        XDocument GetSessionUsersRecording(string start, string end, string groupID, string customerID);

        #endregion

        #region URL Access

        /// <summary>
        /// Builds a login link for a user ID that already exists in the room API.
        /// </summary>
        string GetLoginURL(string userID);

        /// <summary>
        /// Needs both the activity ID and the room user ID, so the user must already be registered
        /// for the activity (see RegisterUser).
        /// </summary>
        string GetJoinURL(string activityID, string userID);

        /// <summary>
        /// Takes only a session code, as held in IVirtualClassRoomActivity.SessionCode. It needs no
        /// user or activity lookup.
        /// </summary>
        string BuildJoinURL(string sessionCode);

        #endregion


        #region Password

        /// <summary>
        /// set password user user in our DB and the Room
        /// </summary>
        bool SetPassword(IVirtualClassRoomUser virtualClassRoomUser, string mandatorName);

        /// <summary>
        /// set password user user in our DB and the Room
        /// </summary>
        bool SetPassword(string loginName, string mandatorName);

        #endregion

        #region Sync
        /// <summary>
        /// With forceWrite set, the sync writes users even when nothing seems to have changed. The
        /// two other overloads cover the default call and the call with progress feedback.
        /// </summary>
        void SyncUsers(bool forceWrite);

        /// <summary>
        /// Overload with no arguments; the forceWrite value it uses is chosen by the
        /// implementation.
        /// </summary>
        void SyncUsers();

        /// <summary>
        /// Overload for long runs. Progress is reported through the feedback delegate, so a caller
        /// can show or track it.
        /// </summary>
        void SyncUsers(bool forceWrite, WELRODOR.Utils.LongTermOperationFeedbackDelegate feedback);

        #endregion

        /// <summary>
        /// Get Error Message if something went wrong
        /// </summary>
        string LastError { get; }

        /// <summary>
        /// Get Error Code from API
        /// </summary>
        int LastErrorCode { get; }
    }
}
