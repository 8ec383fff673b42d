/*
 * Defines the ratings tab with its control path and caption key. The nested Properties starts with
 * an empty list of ItemRatingCategoryOverview entries, so the list is never null on a new
 * instance.
 */
using System.Collections.Generic;

using Veldabex.Core.DTO;
using Veldabex.Core.Properties;
using Veldabex.Web.UI.ViewModel.ListEntries;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ItemRatingCategoriesTab : ItemInfoTab
    {
        public ItemRatingCategoriesTab()
            : base()
        {
            Control = "~\\LearnerDesktop\\Rebrush\\Tabs\\RatingsTab.ascx";
            Caption = "LearnerDesktop.RatingControl.Ratings";
        }

        public class Properties
        {
            public Properties()
            {
                ItemRatingCategoryOverviews = new List<ItemRatingCategoryOverview>();
            }

            public List<ItemRatingCategoryOverview> ItemRatingCategoryOverviews { get; set; }
        }
    }
}
