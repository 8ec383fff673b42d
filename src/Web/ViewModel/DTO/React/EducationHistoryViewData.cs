/*
 * Configures the education history view: standard info, a content information block, the
 * apply-filters text and a list of extended dropdown filters.
 */
using System.Collections.Generic;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EducationHistoryViewData
    {
        public StandardInfo standardInfo { get; set; }
        public ContentInformationViewData contentInformation { get; set; }
        public string applyFiltersText { get; set; }
        public List<DropdownFilterExtendedData> filters { get; set; }
    }
}
