/*
 * Describes one message of a mandator: type ids, an optional validity window, audit stamps, an
 * optional photo, and ids pointing to localized title, body and headline.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class Message
	{
		public Guid Id { get; set; }
		public Guid MandatorId { get; set; }
		public int MessageTypeId { get; set; }
		public int DependencyTypeId { get; set; }
		/// <summary>
		/// Both bounds are nullable, so a message can be open-ended on either side.
		/// </summary>
		public DateTime? ValidFrom { get; set; }
		public DateTime? ValidTo { get; set; }

		/// <summary>
		/// Defines the creation date of the item in UTC time
		/// </summary>
		public DateTime Created { get; set; }

		public string CreatedBy { get; set; }
		public int CreatedByUserId { get; set; }
		public DateTime Modified { get; set; }
		public string ModifiedBy { get; set; }
		public int ModifiedByUserId { get; set; }
		public Guid? FotoFileId { get; set; }

		#region titles and bodies to identify translated properties

		/// <summary>
		/// These hold Guid references, not text; null means no localized entry is linked.
		/// </summary>
		public Guid? LocalizedTitleId { get; set; }
		public Guid? LocalizedBodyId { get; set; }
		public Guid? LocalizedHeadlineId { get; set; }
		#endregion
	}
}
