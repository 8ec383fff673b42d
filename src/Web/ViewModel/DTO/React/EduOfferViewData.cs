/*
 * Holds three DropdownFilterData filters, five text properties and one flag as a plain settable
 * property bag with no behavior. Marking it ComVisible(false) hides it from COM clients.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class EduOfferViewData
    {
        public DropdownFilterData topicAreaFilter { get; set; }
        public DropdownFilterData courseTypeFilter { get; set; }
        public DropdownFilterData statusFilter { get; set; }
        public string backButtontext { get; set; }
        public string emptyListTitleText { get; set; }
        public string emptyListDescriptionText { get; set; }
        public string applyFiltersText { get; set; }
        public bool userHasTopicAreas { get; set; }
    }
}
