namespace Veldabex.Core.DTO
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
	/// Holds values for a theme
	/// </summary>
    [ComVisible(false)]
	public class Theme
	{
		#region Properties (21) 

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
		/// Gets or sets Url.
		/// </summary>
		/// <value>Url.</value>
		public string Url { get; set; }

		/// <summary>
		/// Gets or sets Published.
		/// </summary>
		/// <value>Published.</value>
		public int Published { get; set; }

		/// <summary>
		/// Gets or sets ImportedDate.
		/// </summary>
		/// <value>ImportedDate.</value>
		public DateTime ImportedDate { get; set; }

		/// <summary>
		/// Gets or sets DisplayInEducationOffer_old.
		/// </summary>
		/// <value>DisplayInEducationOffer_old.</value>
		public bool DisplayInEducationOffer_old { get; set; }

		/// <summary>
		/// Gets or sets IsExercise.
		/// </summary>
		/// <value>IsExercise.</value>
		public bool IsExercise { get; set; }

		/// <summary>
		/// Gets or sets ThemeViewerOptions.
		/// </summary>
		/// <value>ThemeViewerOptions.</value>
		public int ThemeViewerOptions { get; set; }

		/// <summary>
		/// Gets or sets ThemeVersion.
		/// </summary>
		/// <value>ThemeVersion.</value>
		public string ThemeVersion { get; set; }

		/// <summary>
		/// Gets or sets KeepScormDataDays.
		/// </summary>
		/// <value>KeepScormDataDays.</value>
		public int? KeepScormDataDays { get; set; }

		/// <summary>
		/// Gets or sets CalcStatusIncludeCompleted.
		/// </summary>
		/// <value>CalcStatusIncludeCompleted.</value>
		public int CalcStatusIncludeCompleted { get; set; }

		/// <summary>
		/// Gets or sets CalcStatusIncludeExercises.
		/// </summary>
		/// <value>CalcStatusIncludeExercises.</value>
		public int CalcStatusIncludeExercises { get; set; }

		/// <summary>
		/// Gets or sets CalcStatusIncludeExams.
		/// </summary>
		/// <value>CalcStatusIncludeExams.</value>
		public int CalcStatusIncludeExams { get; set; }

		/// <summary>
		/// Gets or sets CalcStatusUseBestValues.
		/// </summary>
		/// <value>CalcStatusUseBestValues.</value>
		public int CalcStatusUseBestValues { get; set; }

		/// <summary>
		/// Gets or sets StatusThreshold.
		/// </summary>
		/// <value>StatusThreshold.</value>
		public double? StatusThreshold { get; set; }

		/// <summary>
		/// Gets or sets Manifest_id.
		/// </summary>
		/// <value>Manifest_id.</value>
		public string Manifest_id { get; set; }

		/// <summary>
		/// Gets or sets Player_id.
		/// </summary>
		/// <value>Player_id.</value>
		public string Player_id { get; set; }

		/// <summary>
		/// Gets or sets ImportPath.
		/// </summary>
		/// <value>ImportPath.</value>
		public string ImportPath { get; set; }

        /// <summary>
        /// Gets or sets ImportedBy_user_id.
        /// </summary>
        /// <value>ImportedBy_user_id.</value>
        public int? ImportedBy_user_id { get; set; }

		/// <summary>
		/// Gets or sets TargetDevice.
		/// </summary>
		/// <value>TargetDevice.</value>
		public int TargetDevice { get; set; }

		/// <summary>
		/// Gets or sets learning objective
		/// </summary>
		/// <value>LearningObjective.</value>
		public string LearningObjective { get; set; }

		/// <summary>
		/// Gets or sets LearningDuration
		/// </summary>
		/// <value>LearningDuration.</value>
		public double? LearningDuration { get; set; }

		/// <summary>
		/// Gets or sets ThemeWidth.
		/// </summary>
		/// <value>ThemeWidth.</value>
		public int? ThemeWidth { get; set; }

		/// <summary>
		/// Gets or sets ThemeHeight.
		/// </summary>
		/// <value>ThemeHeight.</value>
		public int? ThemeHeight { get; set; }

		/// <summary>
		/// Gets or sets DoPseudonymiseScormData.
		/// </summary>
		/// <value>DoPseudonymiseScormData.</value>
		public bool DoPseudonymiseScormData { get; set; }

        /// <summary>
        /// Gets or sets UpdateNotificationMailsending.
        /// </summary>
        /// <value>True if mails should be sent, false otherwise.</value>
        public bool? UpdateNotificationMailsending { get; set; }

        /// <summary>
        /// Gets or sets UpdateNotificationText.
        /// </summary>
        /// <value>UpdateNotificationText.</value>
        public string UpdateNotificationText { get; set; }

        #endregion Properties 
    }
}
