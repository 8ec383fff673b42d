/*
 * Describes the training details tab.
 */
using Veldabex.Core.Properties;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class DetailTrainingInfoTab : ItemInfoTab
    {
        public DetailTrainingInfoTab()
        {
            Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.Details";
            Control = @"~\LearnerDesktop\Rebrush\Tabs\TrainingDetails.ascx";
        }

        /// <summary>
        /// Extends the training-title property set rather than BaseDetailItemProperties. The base
        /// constructor creates all twelve title values first, and then CourseUnits and MainFocus
        /// are added.
        /// </summary>
        public class Properties : DetailTrainingTitleInfoTab.Properties
        {
            public Properties()
            {
                CourseUnits = new StringPropertyValue();
                MainFocus = new StringPropertyValue();
            }

            public StringPropertyValue CourseUnits { get; set; }
            public StringPropertyValue MainFocus { get; set; }
        }
    }
}
