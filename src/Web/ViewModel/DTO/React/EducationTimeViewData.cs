/*
 * Configures the education time view with dropdown filters for item type, possible scoring point
 * in time and user qualifications, plus the empty-list and apply-filters texts.
 */
namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EducationTimeViewData
    {
        public DropdownFilterData itemTypeFilter { get; set; }

        public DropdownFilterData possibleScoringPointInTimeFilter { get; set; }

        public DropdownFilterData userQualificationsFilter { get; set; }

        public string emptyListTitleText { get; set; }

        public string emptyListDescriptionText { get; set; }

        public string applyFiltersText { get; set; }
    }
}
