/*
 * Groups one training title with its event list and the learner's form state: the selected event
 * as a string, the entered expectations, and whether the cancellation policy and requirements
 * boxes are checked.
 */
using System.Collections.Generic;
using System;
using Veldabex.Web.ViewModel.DTO.React;

namespace Veldabex.Web.ViewModel.DTO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ExtendedCurriculumTrainingTitlesWithEventsData
    {
        public Guid id { get; set; }
        public string title { get; set; }
        public string selectedTrainingEvent { get; set; }
        public string expectations { get; set; }
        public bool isCancellationPolicyChecked { get; set; }
        public bool isRequirementsChecked { get; set; }
        public List<ExtendedCurriculumTrainingEventReactData> trainingEventExtendedCurriculumData { get; set; }
    }
}
