namespace Veldabex.Core.DTO
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a token to access the ProjectKey needed for the player.
    /// </summary>
    [ComVisible(false)]
    public class ThreeQPlayerToken
    {
        #region Properties (2) 

        /// <summary>
        /// Gets/sets the timestamp of the request in UNIX format.
        /// </summary>
        /// <value>The timestamp as written issued by the system.</value>
        public long UnixTimestamp { get; set; }

        /// <summary>
        /// Gets/sets the generated key.
        /// </summary>
        /// <value>The generated access key.</value>
        public string Key { get; set; }

        #endregion Properties 
    }
}
