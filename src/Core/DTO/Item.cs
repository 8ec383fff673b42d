/*
 * Flat record for one learning item of a mandator, mixing identity, display texts, audit stamps,
 * requalification and reminder settings, catalog data and certification options. Several yes/no
 * settings are stored as byte while the newer ones are Boolean, so readers must compare the byte
 * ones against numbers. The constructor only seeds a few defaults; every other property keeps its
 * type default, or null, until a caller sets it.
 */
using System;
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class Item
	{
		public Guid Id { get; set; }

		public Guid MandatorId { get; set; }

		public int ItemTypeId { get; set; }

		/// <summary>
		/// A byte rather than a bool; IsAvailableForLearners, IsVisibleInEducationCard, CanRescore,
		/// CanRescoreAfterExpiration, IsReadonly and HasEducationTimePrecondition share this form.
		/// </summary>
		public byte IsExternal { get; set; }

		public int? LanguageId { get; set; }

		public int? LearningTypeId { get; set; }

		public string LearningContent { get; set; }

		public Guid? CertificateId { get; set; }

		public byte IsAvailableForLearners { get; set; }

		public byte IsVisibleInEducationCard { get; set; }

		public string Title { get; set; }

		public string TitleForLearners { get; set; }

		public string Description { get; set; }

		public int EducationTime { get; set; }

		public byte CanRescore { get; set; }

		public byte CanRescoreAfterExpiration { get; set; }

		public int? OverrideSpanMonths { get; set; }

		public int? OverrideAlertSpanMonths { get; set; }

		public int? Override2ndAlertSpanWeeks { get; set; }

		/// <summary>
		/// Defines the creation date of the item in UTC time
		/// </summary>
		public DateTime? Created { get; set; }

		public string CreatedBy { get; set; }

		public int? CreatedByUserId { get; set; }

		/// <summary>
		/// Modified and Deleted are nullable, so an item never changed or deleted can leave them
		/// null.
		/// </summary>
		public DateTime? Modified { get; set; }

		public string ModifiedBy { get; set; }

		public int? ModifiedByUserId { get; set; }

		public DateTime? Deleted { get; set; }

		public string DeletedBy { get; set; }

		public int? DeletedByUserId { get; set; }

		public int Version { get; set; }

		public int? OverrideInitialMonths { get; set; }

		public int? RequalificationPeriodType { get; set; }

		public int? RequalificationSpanMonths { get; set; }

		public byte IsReadonly { get; set; }

		public string Tag { get; set; }

		public string Tag2 { get; set; }

		public Int32 OwnerId { get; set; }

		public Int32? RightGlobal { get; set; }

		public Boolean IsLinkGenerated { get; set; }

		public Boolean IsInfoLinkGenerated { get; set; }

		public Guid? ImageFileId { get; set; }

		public string TrainerInfo { get; set; }

		public Boolean IsRateable { get; set; }

		public Boolean ShowRatingFromOthers { get; set; }

		public Boolean IsAvailableForEduCatalog { get; set; }

		public Boolean IsRestrictedByTargetGroup { get; set; }

		/// <summary>
		/// Nullable decimal, so no cost (null) and a cost of zero stay distinct.
		/// </summary>
		public decimal? Costs { get; set; }

		public string CancellationPolicy { get; set; }

		public string Requirements { get; set; }

		public Guid? ContactId { get; set; }

		public Boolean IsPermissionRequired { get; set; }

		/// <summary>
		/// Nullable; null leaves the participant cap unset rather than zero.
		/// </summary>
		public Int32? MaximumParticipants { get; set; }

		public Int32? DeleteAfterYears { get; set; }

		public byte HasEducationTimePrecondition { get; set; }

		public Guid? FirstReminderVariantTemplateId { get; set; }

		public Guid? SecondReminderVariantTemplateId { get; set; }

		public Guid? ExpirationReminderVariantTemplateId { get; set; }

		public Guid? BeginReminderVariantTemplateId { get; set; }

		public Int32? RatingReminderWeeks { get; set; }

		public CertificationType CertificationType { get; set; }

		public byte? CertYearlyInterval { get; set; }

		public short? CertYearlyStartYear { get; set; }

		public Guid? ManagerFirstReminderNotificationVariantId { get; set; }

		public ManagerReCertNotificationRecipient? ManagerFirstReminderNotificationRecipients { get; set; }

		public Guid? ManagerSecondReminderNotificationVariantId { get; set; }

		public ManagerReCertNotificationRecipient? ManagerSecondReminderNotificationRecipients { get; set; }

		public string ContentOwner { get; set; }

		public string InfoUrl { get; set; }

		/// <summary>
		/// Seeds the starting state of a new item, for example Title stays null, IsExternal stays 0
		/// and CertificationType gets its enum's zero value because none of them is set here.
		/// </summary>
		public Item()
		{
			// Version, IsReadonly and the Boolean flags below are given the values they already
			// hold by default; only OwnerId and RightGlobal differ from the type defaults.
			Version = 0;
			IsReadonly = 0;
			// OwnerId starts at -1, not at the int default of 0.
			OwnerId = -1;
			// RightGlobal is nullable but starts at 2, so a fresh item holds a value here until a
			// caller clears it.
			RightGlobal = 2;
			IsLinkGenerated = false;
			IsInfoLinkGenerated = false;
			IsAvailableForEduCatalog = false;
			IsRestrictedByTargetGroup = false;
			IsPermissionRequired = false;
		}
	}
}
