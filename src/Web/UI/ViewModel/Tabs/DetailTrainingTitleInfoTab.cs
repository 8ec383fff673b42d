/*
 * Describes the training-title details tab.
 */
using Veldabex.Core.Properties;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class DetailTrainingTitleInfoTab : ItemInfoTab
    {
        public DetailTrainingTitleInfoTab()
        {
            Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.Details";
            Control = @"~\LearnerDesktop\Rebrush\Tabs\TrainingTitleDetails.ascx";
        }

        /// <summary>
        /// Defines the property set that DetailTrainingInfoTab.Properties extends. It is not
        /// derived from BaseDetailItemProperties, so it declares its own TrainerInfo and has no
        /// TutorInfo or CodeKey. The constructor creates all twelve wrappers.
        /// </summary>
        public class Properties
        {
            public Properties()
            {
                TargetBenefit = new StringPropertyValue();
                Contents = new StringPropertyValue();
                Referents = new StringPropertyValue();
                Target = new StringPropertyValue();
                CancellationPolicy = new StringPropertyValue();
                Requirements = new StringPropertyValue();
                TrainerInfo = new MultilinePropertyValue();
                Tag = new StringPropertyValue();
                Participants = new StringPropertyValue();
                // The participant count is held as text, not as an int wrapper.
                ParticipantCount = new StringPropertyValue();
                Approach = new StringPropertyValue();
                // TrainingType is the only int wrapper in this set.
                TrainingType = new IntPropertyValue();
            }

            public StringPropertyValue TargetBenefit { get; set; }
            public StringPropertyValue Contents { get; set; }
            public StringPropertyValue Target { get; set; }
            public StringPropertyValue Referents { get; set; }
            public MultilinePropertyValue TrainerInfo { get; set; }
            public StringPropertyValue Tag { get; set; }
            public StringPropertyValue Participants { get; set; }
            public StringPropertyValue ParticipantCount { get; set; }
            public StringPropertyValue Approach { get; set; }
            public IntPropertyValue TrainingType { get; set; }

            /// <summary>
            /// These are string values here, but bool values in
            /// DateAndLocationTrainingTitleTab.Properties.
            /// </summary>
            public StringPropertyValue CancellationPolicy { get; set; }
            public StringPropertyValue Requirements { get; set; }
        }
    }
}
