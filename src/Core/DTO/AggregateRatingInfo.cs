/*
 * Holds rating statistics for something rated: a nullable average and total, plus a table of
 * counts per star value that starts with keys 1 to 5, each at zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class AggregateRatingInfo
	{
		public AggregateRatingInfo()
		{
		}

		public Decimal? AverageRating { get; set; }
		public Int32? TotalRatings { get; set; }
		/// <summary>
		/// The field is readonly and exposed by a getter alone, so callers change counts in place
		/// on this one dictionary instead of replacing it.
		/// </summary>
		private readonly Dictionary<Int32, Int32> _ratingBreakdown = new Dictionary<Int32, Int32>
																			{
																				{1, 0},
																				{2, 0},
																				{3, 0},
																				{4, 0},
																				{5, 0}
																			};

		public Dictionary<Int32, Int32> RatingBreakdown
		{
			get { return _ratingBreakdown; }
		}
	}
}
