namespace Veldabex.Core.DTO
{
	using System;
	using System.Runtime.InteropServices;
 
	using Veldabex.Core.Enums;
	/// <summary>
	/// Holds values for a userstatus
	/// </summary>
    [ComVisible(false)]
	public class UserItemStatusData
	{
		#region Properties (10) 

		/// <summary>
		/// Gets or sets the ID.
		/// </summary>
		/// <value>The ID.</value>
		public Guid StatusId { get; set; }

		/// <summary>
		/// Gets or sets the UserId.
		/// </summary>
		/// <value>The UserId.</value>
		public int UserId { get; set; }

		/// <summary>
		/// Gets or sets the Item ID.
		/// </summary>
		/// <value>The Item ID.</value>
		public Guid ItemId { get; set; }

		/// <summary>
		/// Gets or sets the status.
		/// </summary>
		/// <value>The status.</value>
		public ProgressState Status { get; set; }

		/// <summary>
		/// Gets or sets the date of the status change.
		/// </summary>
		/// <value>The start date.</value>
		public DateTime StartDate { get; set; }

		/// <summary>
		/// Gets or sets the end date.
		/// </summary>
		/// <value>The end date.</value>
		public DateTime? EndDate { get; set; }

		/// <summary>
		/// Gets or sets the session id.
		/// </summary>
		/// <value>The session id.</value>
		public Guid? SessionId { get; set; }

		/// <summary>
		/// Gets or sets the item version.
		/// </summary>
		/// <value>The item version.</value>
		public int? ItemVersion { get; set; }
        
		/// <summary>
		/// Gets or sets the override date.
		/// </summary>
		/// <value>The override date.</value>
		public DateTime? OverrideDate { get; set; }

		/// <summary>
		/// Gets or sets the voluntary override date.
		/// </summary>
		/// <value>The voluntary override date.</value>
		public DateTime? VoluntaryOverrideDate { get; set; }
		
        /// <summary>
		/// Gets or sets the percentage.
		/// </summary>
		/// <value>The status percentage.</value>
		public decimal? Percentage { get; set; }

        /// <summary>
        /// Gets or sets the CreatedReason.
        /// </summary>
        /// <value>The CreatedReason.</value>
        public StatusChangeReasons CreatedReason { get; set; }

		/// <summary>
		/// Gets or sets CreatedDate.
		/// </summary>
		/// <value>CreatedDate.</value>
		public DateTime Created { get; set; }

        /// <summary>
        /// Gets or sets CreatedByUserId.
        /// </summary>
        /// <value>CreatedByUserId.</value>
        public int CreatedByUserId { get; set; }

        #endregion Properties 
    }
}
