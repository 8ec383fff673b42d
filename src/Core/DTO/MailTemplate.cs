/*
 * Describes one mail template of a mandator: keys, category, audit stamps, optional recipient
 * targets, and for each recipient group a MailRecipientType saying how that group gets the mail,
 * plus sender and signature choice. Two pairs of properties each share a single backing field, so
 * writing either name of a pair changes what the other returns. The category enum is not stored;
 * it is derived from the integer CategoryId on each read.
 */
using System;
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;
using WELRODOR.Utils;
using Veldabex.Core.Enums.MailTemplate;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class MailTemplate
	{
		/// <summary>
		/// Backing field shared by AffectedUserReceive and EffectedUserReceive; both read and write
		/// this one value.
		/// </summary>
		private MailRecipientType _affectedUserReceive;
		/// <summary>
		/// Backing field shared by IsMessageForAffectedUser and IsMessageForEffectedUser, so
		/// setting either one sets the same flag.
		/// </summary>
		private bool _isMessageForAffectedUser;

		public Guid Id { get; set; }

		public string CodeKey { get; set; }

		public string ParentCodeKey { get; set; }

		public Guid MandatorId { get; set; }

		public bool IsSysMessage { get; set; }

		public int CategoryId { get; set; }

		/// <summary>
		/// Has no setter; change CategoryId to change this value.
		/// </summary>
		public MailTemplateCategoryType MailTemplateCategory
		{
			get
			{
				// Passes CategoryId and 0 to CommonHelper.GetInt and casts the result to the enum
				// without checking that a member exists for it.
				return (MailTemplateCategoryType)CommonHelper.GetInt(CategoryId, 0);
			}
		}

		public bool Activated { get; set; }

		public DateTime Created { get; set; }

		public int CreatedByUserId { get; set; }

		public string CreatedBy { get; set; }

		public DateTime Modified { get; set; }

		public int ModifiedByUserId { get; set; }

		public string ModifiedBy { get; set; }

		public bool SupportsRecipientAssignment { get; set; }

		/// <summary>
		/// Same field as IsMessageForEffectedUser, so if both are written the later write wins.
		/// </summary>
		public bool IsMessageForAffectedUser
		{
			get
			{
				return _isMessageForAffectedUser;
			}
			set
			{
				_isMessageForAffectedUser = value;
			}
		}

		public int? SpecificUsersGroupId { get; set; }

		public string NotificationMailAddresses { get; set; }

		public int? RoleId { get; set; }

		public Guid? VariantId { get; set; }

		/// <summary>
		/// Each Receive property is independent, and any not set holds the zero value of
		/// MailRecipientType.
		/// </summary>
		public MailRecipientType CurrentUserReceive { get; set; }

		/// <summary>
		/// Same field as EffectedUserReceive, so if both are written the later write wins.
		/// </summary>
		public MailRecipientType AffectedUserReceive
		{
			get
			{
				return _affectedUserReceive;
			}
			set
			{
				_affectedUserReceive = value;
			}
		}

		public MailRecipientType SpecificUsersReceive { get; set; }

		public MailRecipientType NotificationMailAddressesReceive { get; set; }

		public MailRecipientType RoleReceive { get; set; }

		public MailRecipientType OrganisationRolesReceive { get; set; }

		public MailRecipientType TargetGroupManagersReceive { get; set; }

		public MailRecipientType UsersByItemReceive { get; set; }

		public MailRecipientType TrainingNotificationAddressesReceive { get; set; }

		public MailRecipientType DocumentNotificationAddressesReceive { get; set; }

		public MailRecipientType TrainersReceive { get; set; }

		public MailRecipientType TrainerBossesReceive { get; set; }

		public MailRecipientType UsersBySelfRegistrationLinkReceive { get; set; }

		public MailRecipientType TrainingOrganizerReceive { get; set; }

		public MailRecipientType TrainingLocation { get; set; }

		public MailRecipientType HotelReceive { get; set; }

		public MailRecipientType OrganisationUnitManagersReceive { get; set; }

		public MailRecipientType OrganisationUnitDelegatesReceive { get; set; }

		public MailRecipientType GroupMailboxReceive { get; set; }

		public MailTemplateSenderType SenderType { get; set; }

		public MailTemplateSignatureType SignatureType { get; set; }

		[Obsolete("Here only to allow the mapping of the old misspelled column name, please use 'IsMessageForAffectedUser'")]
		public bool IsMessageForEffectedUser
		{
			get
			{
				return _isMessageForAffectedUser;
			}
			set
			{
				_isMessageForAffectedUser = value;
			}
		}
		
		[Obsolete("Here only to allow the mapping of the old misspelled column name, please use 'AffectedUserReceive'")]
		public MailRecipientType EffectedUserReceive
		{
			get
			{
				return _affectedUserReceive;
			}
			set
			{
				_affectedUserReceive = value;
			}
		}
	}
}
