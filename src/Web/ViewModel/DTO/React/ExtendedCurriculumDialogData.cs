/*
 * Gathers the strings, nested option and manager data, and per-title event lists for one dialog in
 * a plain property bag with no behavior. ExtendedCurriculumOvernightOptions,
 * ExtendedCurriculumAlternateManagerData and ExtendedCurriculumTrainingTitlesWithEventsData are
 * reached through its three nested properties, so one instance carries the whole dialog tree.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ExtendedCurriculumDialogData
    {
        public string dialogTitle { get; set; }
        public string tooltipDatesAndPlacesText { get; set; }
        public string tooltipLocationText { get; set; }
        public string tooltipEducationTimeText { get; set; }
        public string tooltipInformationText { get; set; }
        public string textPrevious { get; set; }
        public string textNext { get; set; }
        public string textBook { get; set; }
        public string textNoTrainingEventsAvailable { get; set; }
        public string textFirstTrainingTitleNoTrainingEventsAvailable { get; set; }

        public string textExpectations { get; set; }
        public string textBookedByAdminExpectations { get; set; }
        public string textCancellationPolicy { get; set; }
        public string textRequirements { get; set; }
        public string checkBoxCancellationPolicy { get; set; }
        public string checkBoxRequirements { get; set; }
        public string textOvernightOptions { get; set; }
        /// <summary>
        /// Starts null, so callers that read it must allow for a list that was never assigned as
        /// well as an empty one.
        /// </summary>
        public List<ExtendedCurriculumOvernightOptions> overnightOptions { get; set; }
        public ExtendedCurriculumAlternateManagerData AlternateManagerData { get; set; }
        public List<ExtendedCurriculumTrainingTitlesWithEventsData> trainingTitlesExtendedCurriculumData { get; set; }
    }
}
