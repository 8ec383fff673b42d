/*
 * Configures the booked-courses view: dropdown filters for topic area, item type and status, texts
 * for an empty list and for applying filters, and one action link with its text.
 */
namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BookedCoursesViewData
    {
        public DropdownFilterData topicAreaFilter { get; set; }

        public DropdownFilterData itemTypeFilter { get; set; }

        public DropdownFilterData statusFiler { get; set; }

        public string emptyListTitleText { get; set; }

        public string emptyListDescriptionText { get; set; }

        public string applyFiltersText { get; set; }

        public string actionLink { get; set; }

        public string actionText { get; set; }

    }
}
