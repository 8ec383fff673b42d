/*
 * Groups one rating category's id, title, description and comment flag with its aggregated
 * ratings; RatingInfo stays null until set.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class ItemRatingCategoryOverview
	{
		public Guid CategoryId { get; set; }
		public string CategoryTitle { get; set; }
		public string CategoryDescription { get; set; }
		public bool HasComments { get; set; }
		public AggregateRatingInfo RatingInfo { get; set; }
	}
}
