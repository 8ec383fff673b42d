/*
 * Holds an item's average rating, its rating count and a per-star breakdown whose keys 1 to 5 all
 * start at zero.
 */
using System.Collections.Generic;

namespace Veldabex.Web.UI.ViewModel.DTO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RatingInfo
    {
        public decimal? AverageRating { get; set; }

        public int? AmountRatings { get; set; }

        /// <summary>
        /// Only a getter exists, so counts change by editing the returned dictionary, never by
        /// replacing it.
        /// </summary>
        public Dictionary<int, int> RatingBreakdown
        {
            get
            {
                return _ratingBreakdown;
            }
        }

        private readonly Dictionary<int, int> _ratingBreakdown = new Dictionary<int, int>
        {
            {1, 0},
            {2, 0},
            {3, 0},
            {4, 0},
            {5, 0}
        };
    }
}
