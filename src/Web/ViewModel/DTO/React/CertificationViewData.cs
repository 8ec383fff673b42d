/*
 * Configures the certification list: one dropdown of certification statuses, plus texts for an
 * empty list and for applying filters.
 */
namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CertificationViewData
    {
        public DropdownFilterData certificationStatuses { get; set;}
        public string emptyListTitleText { get; set; }

        public string emptyListDescriptionText { get; set; }

        public string applyFiltersText { get; set; }
    }
}
