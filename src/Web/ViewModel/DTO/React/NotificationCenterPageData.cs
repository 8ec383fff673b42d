/*
 * Holds a page title, three texts and a list of DropdownFilterExtendedData filters. The list
 * starts null rather than empty.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class NotificationCenterPageData
    {
        public string title { get; set; }
        public string applyFiltersText { get; set; }
        public string emptyListTitleText { get; set; }
        public string emptyListDescriptionText { get; set; }
        public List<DropdownFilterExtendedData> filtersData { get; set; }
    }
}
