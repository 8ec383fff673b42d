namespace Veldabex.Core.DTO
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds values for a video
    /// </summary>
    [ComVisible(false)]
    public class Video
    {
        #region Properties (12) 

        /// <summary>
        /// Gets or sets Id.
        /// </summary>
        /// <value>Id.</value>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets MandatorId.
        /// </summary>
        /// <value>MandatorId.</value>
        public Guid MandatorId { get; set; }

        /// <summary>
        /// Gets or sets Version.
        /// </summary>
        /// <value>Version.</value>
        public int Version { get; set; }

        /// <summary>
        /// Gets or sets PlatformTypeInfo.
        /// </summary>
        /// <value>PlatformTypeInfo.</value>
        public int PlatformTypeInfo { get; set; }
        
        /// <summary>
		/// Gets or sets EmbeddingCode.
		/// </summary>
		/// <value>String representing markup to embed the requested video.</value>
		public string EmbeddingCode { get; set; }

		/// <summary>
		/// Gets or sets ThresholdPercent.
		/// </summary>
		/// <value>Percentage value for the video player to count a video as "watched".</value>
		public decimal ThresholdPercent { get; set; }

        /// <summary>
        /// Gets or sets DurationSeconds.
        /// </summary>
        /// <value>DurationSeconds.</value>
        public int DurationSeconds { get; set; }

        /// <summary>
        /// Gets or sets LearningObjective.
        /// </summary>
        /// <value>LearningObjective.</value>
        public string LearningObjective { get; set; }

		/// <summary>
		/// Gets or sets CustomPropertiesJson.
		/// </summary>
		/// <value>CustomPropertiesJson.</value>
		public string CustomPropertiesJson { get; set; }

        #endregion Properties 
    }
}
