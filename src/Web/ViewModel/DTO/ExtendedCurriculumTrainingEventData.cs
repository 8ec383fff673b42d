/*
 * Carries one training event's booking data: dates, location, hotel, seat and waitlist counts,
 * cancellation and booking deadlines, overnight and consent flags, expectations, info text and a
 * circle type. Most values are nullable, so missing data stays null instead of becoming zero,
 * false or a minimum date.
 */
using Veldabex.Web.ViewModel.DTO.React;
using System;

namespace Veldabex.Web.ViewModel.DTO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ExtendedCurriculumTrainingEventData
    {
        public Guid ItemId { get; set; }
        public Guid id { get; set; }
        public Guid ModuleId { get; set; }
        public string Title { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Location { get; set; }
        public string Hotel { get; set; }
        public int? EducationTime { get; set; }
        public string TrainingEventUserStatus { get; set; }
        public int? FreeSeatsCount { get; set; }
        public int? WaitListCount { get; set; }
        public int? FreeWaitListCount { get; set; }
        public string NavigationUrl { get; set; }
        public DateTime? LatestCancelation { get; set; }
        public DateTime? LatestBookingDate { get; set; }
        public bool? HasOvernightInformation { get; set; }
        public int? OvernightOption { get; set; }
        public bool? CancellationPolicy { get; set; }
        public bool? Requirements { get; set; }
        public bool? IsExpectationMandatory { get; set; }
        public string Expectations { get; set; }
        public string infoText { get; set; }
        public React.Enums.CircleType CircleType { get; set; }

        /// <summary>
        /// Unlike the nullable flags above, isBlocked is a plain bool and defaults to false.
        /// </summary>
        public bool isBlocked { get; set; }
    }
}
