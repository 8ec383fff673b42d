/*
 * Describes the date-and-location tab for training titles. Its nested Properties class holds one
 * event's data as property-value wrappers. The Properties constructor creates every wrapper, so
 * none is null after construction. Only Location and Hotel get a label key, which is set through
 * object initializers. The class has no logic beyond construction, and callers fill and read the
 * values through the setters and getters.
 */
using Veldabex.Core.Properties;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class DateAndLocationTrainingTitleTab : ItemInfoTab
    {
        public DateAndLocationTrainingTitleTab()
        {
            Caption = "LearnerDesktop.Item.InfoPage.ToolTip.DateAndlocation";
            Control = @"~\LearnerDesktop\Rebrush\Tabs\DateAndLocationTrainingTitle.ascx";
        }

        /// <summary>
        /// Groups the values as identifiers, title, start and end, location and hotel, education
        /// time and user status. It then holds the seat and waiting-list counts, the navigation
        /// URL, the deadlines, the overnight data and the cancellation, requirement and expectation
        /// flags.
        /// </summary>
        public class Properties
        {
            public Properties()
            {
                ItemId = new GuidPropertyValue();
                TrainingTitleId = new GuidPropertyValue();
                ModuleId = new GuidPropertyValue();

                Title = new StringPropertyValue();

                StartDate = new DateTimePropertyValue();
                EndDate = new DateTimePropertyValue();

                // The label is set at creation. The other wrappers keep whatever default label
                // their type gives.
                Location = new StringPropertyValue { Label = new StringPropertyValue.Resources("LearnerDesktop.TrainingInfo.Location") };
                Hotel = new StringPropertyValue { Label = new StringPropertyValue.Resources("LearnerDesktop.TrainingInfo.Hotel") };

                EducationTime = new IntPropertyValue();

                TrainingEventUserStatus = new StringPropertyValue();

                // The three counts are separate int wrappers. Nothing here derives one count from
                // another.
                FreeSeatsCount = new IntPropertyValue();
                WaitListCount = new IntPropertyValue();
                FreeWaitListCount = new IntPropertyValue();

                NavigationUrl = new StringPropertyValue();

                LatestCancelation = new DateTimePropertyValue();
                LatestBookingDate = new DateTimePropertyValue();

                HasOvernightInformation = new BoolPropertyValue();
                OvernightOption = new IntPropertyValue();

                // These are BoolPropertyValue here, but StringPropertyValue in
                // DetailTrainingTitleInfoTab.Properties, so values cannot be assigned directly
                // between the two.
                CancellationPolicy = new BoolPropertyValue();
                Requirements = new BoolPropertyValue();
                IsExpectationMandatory = new BoolPropertyValue();
                Expectations = new StringPropertyValue();
            }

            public GuidPropertyValue ItemId { get; set; }
            public GuidPropertyValue TrainingTitleId { get; set; }
            public GuidPropertyValue ModuleId { get; set; }

            public StringPropertyValue Title { get; set; }

            public DateTimePropertyValue StartDate { get; set; }
            public DateTimePropertyValue EndDate { get; set; }

            public StringPropertyValue Location { get; set; }
            public StringPropertyValue Hotel { get; set; }

            public IntPropertyValue EducationTime { get; set; }

            public StringPropertyValue TrainingEventUserStatus { get; set; }

            public IntPropertyValue FreeSeatsCount { get; set; }
            public IntPropertyValue WaitListCount { get; set; }
            public IntPropertyValue FreeWaitListCount { get; set; }

            public StringPropertyValue NavigationUrl { get; set; }

            public DateTimePropertyValue LatestCancelation { get; set; }
            public DateTimePropertyValue LatestBookingDate { get; set; }

            public BoolPropertyValue HasOvernightInformation { get; set; }
            public IntPropertyValue OvernightOption { get; set; }

            public BoolPropertyValue CancellationPolicy { get; set; }
            public BoolPropertyValue Requirements { get; set; }

            public BoolPropertyValue IsExpectationMandatory { get; set; }
            public StringPropertyValue Expectations { get; set; }
        }
    }
}
