namespace Veldabex.Core.DTO
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds informations of a Video Playback
    /// </summary>
    [ComVisible(false)]
    public class VideoPlaybackInfo
    {
        #region Properties (4) 

        /// <summary>
		/// Gets or sets VideoId.
		/// </summary>
		/// <value>VideoId.</value>
		public Guid VideoId { get; set; }

		/// <summary>
        /// Gets or sets SegmentId.
        /// </summary>
        /// <value>SegmentId.</value>
        public Guid? SegmentId { get; set; }

        /// <summary>
		/// Gets or sets UserId.
		/// </summary>
		/// <value>UserId.</value>
		public int UserId { get; set; }

		/// <summary>
		/// Gets or sets PositionSeconds.
		/// </summary>
		/// <value>PositionSeconds.</value>
		public int? PositionSeconds { get; set; }

        #endregion Properties 
    }
}
