/*
 * Pairs a training title id with its learner-facing title string.
 */
using System;

namespace Veldabex.Web.ViewModel.DTO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class XtcTrainingTitleTab
    {
        public Guid TrainingTitleId { get; set; }
        public string TitleForLearnerWithFallback { get; set; }
    }
}
