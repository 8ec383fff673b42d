/*
 * Holds search page texts, a result amount and a search id as strings, plus a list of
 * DropdownFilterExtendedData filters. resultAmount is typed as a string, not a number.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class SearchResultsPageData
    {
        public string title { get; set; }
        public string resultText { get; set; }
        public string resultAmount { get; set; }
        public string applyFiltersText { get; set; }
        public string emptyListTitleText { get; set; }
        public string emptyListDescriptionText { get; set; }
        public string searchId { get; set; }
        public List<DropdownFilterExtendedData> filtersData { get; set; }
    }
}
