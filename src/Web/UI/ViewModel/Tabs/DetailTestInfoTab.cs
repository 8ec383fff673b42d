/*
 * Describes the test details tab by caption key and control path. It has no visibility hook.
 */
using Veldabex.Core.Properties;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class DetailTestInfoTab : ItemInfoTab
    {
        public DetailTestInfoTab()
        {
            Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.Details";
            Control = @"~\LearnerDesktop\Rebrush\Tabs\ItemDetailsTest.ascx";
        }

        /// <summary>
        /// The BaseDetailItemProperties constructor runs first, so a new instance also has
        /// TrainerInfo, TutorInfo and CodeKey created. The constructor then creates each test value
        /// below.
        /// </summary>
        public class Properties : BaseDetailItemProperties
        {
            public Properties()
            {
                QuestionCount = new IntPropertyValue();
                // SummaryResultCalculationMode is the only bool wrapper. The thresholds, time
                // limit, question count and execution limit are int wrappers, and TestType is a
                // string.
                SummaryResultCalculationMode = new BoolPropertyValue();
                SummaryThreshold = new IntPropertyValue();
                MainSubjectGroupThreshold = new IntPropertyValue();
                OtherSubjectGroupsThreshold = new IntPropertyValue();
                TimeLimit = new IntPropertyValue();
                MaxNumExecutions = new IntPropertyValue();
                TestType = new StringPropertyValue();
            }

            public IntPropertyValue QuestionCount { get; set; }
            public BoolPropertyValue SummaryResultCalculationMode { get; set; }
            public IntPropertyValue SummaryThreshold { get; set; }
            public IntPropertyValue MainSubjectGroupThreshold { get; set; }
            public IntPropertyValue OtherSubjectGroupsThreshold { get; set; }
            public IntPropertyValue TimeLimit { get; set; }
            public IntPropertyValue MaxNumExecutions { get; set; }
            public StringPropertyValue TestType { get; set; }
        }
    }
}
