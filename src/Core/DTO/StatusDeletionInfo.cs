namespace Veldabex.Core.DTO
{
	using System;
	using System.Runtime.InteropServices;

    using Veldabex.Core.Enums;

	/// <summary>
	/// Carries the data of one learner status so the status can be deleted. EndDate and
	/// IsLatestStatusForSession may be null when not known.
	/// </summary>
	[ComVisible(false)]
	public class StatusDeletionInfo
	{
		#region Properties (11) 

		/// <summary>
		/// Gets or sets the StatusId.
		/// </summary>
		/// <value>The StatusId.</value>
		public Guid StatusId { get; set; }

		/// <summary>
		/// Gets or sets the ItemId.
		/// </summary>
		/// <value>The ItemId.</value>
		public Guid ItemId { get; set; }

		/// <summary>
		/// Gets or sets the UserId.
		/// </summary>
		/// <value>The UserId.</value>
		public int UserId { get; set; }
        
		/// <summary>
		/// Gets or sets the UserName.
		/// </summary>
		/// <value>The UserName.</value>
		public string UserName { get; set; }

		/// <summary>
		/// Gets or sets the ArchivedUserId.
		/// </summary>
		/// <value>The ArchivedUserId.</value>
		public int? ArchivedUserId { get; set; }

		/// <summary>
		/// Gets or sets the ItemType.
		/// </summary>
		/// <value>The ItemType.</value>
		public ItemType ItemType { get; set; }

		/// <summary>
		/// Gets or sets the IsExternal.
		/// </summary>
		/// <value>The IsExternal.</value>
		public bool IsExternal { get; set; }

		/// <summary>
		/// Gets or sets the CertificateId.
		/// </summary>
		/// <value>The CertificateId.</value>
		public Guid? CertificateId { get; set; }

		/// <summary>
		/// Gets or sets EducationTimeId
		/// </summary>
		/// <value>EducationTimeId.</value>
		public Guid? EducationTimeId { get; set; }

		/// <summary>
		/// Gets or sets the SessionId.
		/// </summary>
		/// <value>The SessionId.</value>
		public Guid SessionId { get; set; }

		/// <summary>
		/// Gets or sets the StartDate.
		/// </summary>
		/// <value>The StartDate.</value>
		public DateTime StartDate { get; set; }

		/// <summary>
		/// Gets or sets the EndDate.
		/// </summary>
		/// <value>The EndDate.</value>
		public DateTime? EndDate { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the IsLatestStatusForSession.
		/// </summary>
		/// <value>The IsLatestStatusForSession.</value>
		public bool? IsLatestStatusForSession { get; set; }

		#endregion Properties 
	}
}
