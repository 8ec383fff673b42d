/*
 * Describes one rating category of a mandator: localized text references, comment option, sort
 * order and nullable audit stamps for creation, change and deletion.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class RatingCategory
	{
		public Guid Id { get; set; }
		public Guid MandatorId { get; set; }
		/// <summary>
		/// Guid references to localized texts, not the texts themselves; each may be null.
		/// </summary>
		public Guid? LocalizedTitleId { get; set; }
		public Guid? LocalizedTitleForLearnersId { get; set; }
		public Guid? LocalizedDescriptionId { get; set; }
		public bool IsCommentPossible { get; set; }
		public Int32 SortOrder { get; set; }
		public DateTime? Created { get; set; }
		public string CreatedBy { get; set; }
		public int? CreatedByUserId { get; set; }
		public DateTime? Modified { get; set; }
		public string ModifiedBy { get; set; }
		public int? ModifiedByUserId { get; set; }
		/// <summary>
		/// Deletion fields are nullable, so a category that was never deleted keeps them null.
		/// </summary>
		public DateTime? Deleted { get; set; }
		public string DeletedBy { get; set; }
		public int? DeletedByUserId { get; set; }
	}
}
