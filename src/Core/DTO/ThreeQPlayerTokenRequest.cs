namespace Veldabex.Core.DTO
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents the available video informations later needed for the player.
    /// </summary>
    [ComVisible(false)]
    public class ThreeQPlayerTokenRequest
    {
        #region Properties (2) 

        /// <summary>
        /// Gets/sets the optional ProjectId received by the CDN. Will be checked for validity.
        /// </summary>
        /// <value>The optional ProjectId received by the CDN. Will be checked for validity.</value>
        public int ProjectId { get; set; }

        /// <summary>
        /// Gets/sets the ProjectKey received by the CDN.
        /// </summary>
        /// <value>The ProjectKey received by the CDN.</value>
        public string ProjectKey { get; set; }
        #endregion Properties
    }
}
