/*
 * Pairs a category Guid, title and description with its AggregateRatingInfo in one settable
 * property bag with no logic.
 */
using Veldabex.Core.DTO;
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ItemRatingCategoryData
    {
        public Guid CategoryId { get; set; }
        public string CategoryTitle { get; set; }
        public string CategoryDescription { get; set; }
        public AggregateRatingInfo RatingInfo { get; set; }
    }
}
