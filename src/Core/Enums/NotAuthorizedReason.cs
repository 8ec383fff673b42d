namespace Veldabex.Core.Enums
{
    /// <summary>
    /// Implicit numbering from 0, with NotAuthorized as the default. Later members count on:
    /// DivibibSso is 6 and SsoIpRestricted is 9, so inserting a member shifts every value after it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum NotAuthorizedReason
    {
        /// <summary>
        /// Default: User is neither authorized on object nor on the organisation unit of the object
        /// </summary>
        NotAuthorized /*Default or unset reason*/,

        /// <summary>
        /// object deleted, user is not authorized on the object
        /// </summary>
        ContentNoAccess,

        /// <summary>
        /// linker is deleted, user is not authorized on the linker
        /// </summary>
        LinkerNoAccess,

        /// <summary>
        /// video is deleted, user is not authorized on the video
        /// </summary>
        VideoNoAccess,
        
        /// <summary>
        /// Owin Authentication failed
        /// </summary>
        OwinAuthenticationError,

        /// <summary>
        /// Authentication Code Flow failed
        /// </summary>
        CodeFlowAuthenticationError,
        /// <summary>
        /// DIVIBIB SSO failed
        /// </summary>
        DivibibSso,

        SsoUserNotAuthenticated,
        /// <summary>
        /// Almanac user can not be found
        /// </summary>
        SsoUserNotExists,
        /// <summary>
        /// IP masks deviates between CDS and Almanac
        /// </summary>
        SsoIpRestricted,
    }
}
