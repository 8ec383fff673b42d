/*
 * Holds one user's rating and comment for a single item rating category, with the category's
 * title, description and aggregate rating info.
 */
using System;

using Veldabex.Core.DTO;

namespace Veldabex.Web.UI.ViewModel.ListEntries
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class UserItemCategoryRatingListEntry
    {
        public UserItemCategoryRatingListEntry()
        {
            // Commenting is allowed by default until a caller sets it to false.
            CanComment = true;
        }

        public Guid CategoryId { get; set; }

        public string Comment { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public int? Rating { get; set; }

        public DateTime? Deleted { get; set; }

        public bool CanComment { get; set; }

        public string CategoryClientId
        {
            // Format N gives 32 hex digits without hyphens or braces.
            get { return CategoryId.ToString("N"); }
        }

        public bool IsDeleted
        {
            // Deletion is marked only by Deleted holding a timestamp.
            get { return this.Deleted.HasValue; }
        }

        public AggregateRatingInfo RatingInfo { get; set; }
    }
}
