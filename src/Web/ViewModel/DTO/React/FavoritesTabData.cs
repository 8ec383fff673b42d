/*
 * Groups three DropdownFilterData settings with three display strings for one tab. It has no
 * logic, and filters that are never assigned stay null.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class FavoritesTabData
    {
        public DropdownFilterData itemTypeFilter { get; set; }
        public DropdownFilterData statusFilter { get; set; }
        public DropdownFilterData sortingFilter { get; set; }
        public string emptyListTitleText { get; set; }
        public string emptyListDescriptionText { get; set; }
        public string applyFiltersText { get; set; }
    }
}
