/*
 * Describes one event as a flat property bag: a Guid identity, display texts, a CircleType,
 * optional start and end dates, and several nullable flags.
 */
using System;
using System.Runtime.InteropServices;
using Veldabex.Web.ViewModel.DTO.React.Enums;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ExtendedCurriculumTrainingEventReactData
    {
        public Guid id { get; set; }
        public string title { get; set; }
        public string datesAndPlacesText { get; set; }
        public string locationText { get; set; }
        public string educationTimeText { get; set; }
        public string infoText { get; set; }
        public bool disabled { get; set; }
        public CircleType circleType { get; set; }
        public DateTime? startDate { get; set; }
        public DateTime? endDate { get; set; }
        /// <summary>
        /// These four flags are bool?, so null stays distinct from false and means the value was
        /// never set. By contrast, disabled and isBooked default to false.
        /// </summary>
        public bool? isExpectationMandatory { get; set; }
        public bool? isAccommodationRequested { get; set; }
        public bool? cancellationPolicy { get; set; }
        public bool? requirements { get; set; }
        public bool isBooked { get; set; }
        public string expectations { get; set; }
    }
}
