/*
 * Describes one notification of a qualification: mail template id and key, integer type, optional
 * date, recurring date and week span, and last-change stamps.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class QualificationNotification
	{
		public Guid Id { get; set; }
		public Guid QualificationId { get; set; }
		public Guid MailTemplateId { get; set; }
		public string MailTemplateCodeKey { get; set; }
		public int NotificationType { get; set; }
		/// <summary>
		/// Date, recurring date and weeks are each nullable, so any of them can be left unset.
		/// </summary>
		public DateTime? NotificationDate { get; set; }
		public DateTime? NotificationReccuringDate { get; set; }
		public int? NotificationWeeks { get; set; }
		public int LastModifiedByUserId { get; set; }
		public string LastModifiedBy { get; set; }
		public DateTime? LastModifiedDate { get; set; }

		/// <summary>
		/// Explicit backing field for IsVariantTemplate; it behaves the same as an auto-property
		/// and defaults to false.
		/// </summary>
		private bool isVariantTemplate;

		public bool IsVariantTemplate
		{
			get
			{
				return isVariantTemplate;
			}
			set
			{
				isVariantTemplate = value;
			}
		}
	}
}
