/*
 * Defines the tab that lists category ratings for an item by its control path and caption key. The
 * nested Properties starts with an empty list of category rating entries, so the list is never
 * null on a new instance.
 */
using System.Collections.Generic;

using Veldabex.Core.DTO;
using Veldabex.Core.Properties;
using Veldabex.Web.UI.ViewModel.ListEntries;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ItemCategoryRatingsTab : ItemInfoTab
    {
        public ItemCategoryRatingsTab()
            : base()
        {
            Control = "~\\LearnerDesktop\\Rebrush\\Tabs\\ItemCategoryRatings.ascx";
            Caption = "LearnerDesktop.Rating.InfoPage.Tabs.Categories";
        }

        public class Properties
        {
            public Properties()
            {
                ItemCategoryRatings = new List<UserItemCategoryRatingListEntry>();
            }
            public List<UserItemCategoryRatingListEntry> ItemCategoryRatings { get; set; }
        }
    }
}
