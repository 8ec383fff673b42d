using System.Collections.Generic;

namespace Veldabex.BizObjects.LearnerDesktop.Navigation
{
    /// <summary>
    /// Provides access to LearnerDesktop Room and SubRoom structure
    /// </summary>
    public interface ILearnerDesktopNavigationProvider
    {
       
        /// <summary>
        /// Returns the forward link for content only display
        /// </summary>
        /// <param name="subRoomName">SubRoom name</param>
        /// <param name="urlParams">Link url parameters</param>
        /// <param name="includeMenuID">Include Menu id flag (not enforced)</param>
        string ForwardLinkContentOnly(string subRoomName, Dictionary<string, object> urlParams, bool includeMenuID);

        /// <summary>
        /// Returns the forward link for content only display
        /// </summary>
        /// <param name="roomName">Room name (not enforced)</param>
        /// <param name="subRoomName">SubRoom name</param>
        /// <param name="urlParams">Link url parameters</param>
        /// <param name="includeMenuID">Include Menu id flag (not enforced)</param>
        string ForwardLinkContentOnly(string roomName, string subRoomName, Dictionary<string, object> urlParams, bool includeMenuID);

        /// <summary>
        /// Returns the SubRoom for given subRoomName
        /// </summary>
        SubRoom FindSubRoom(string subRoomName);

    }
}
