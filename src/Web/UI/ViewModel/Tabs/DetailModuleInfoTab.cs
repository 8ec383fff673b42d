/*
 * Describes the module details tab by caption key and control path. Its static visibility Func
 * must be assigned before Visible is read, or the read throws.
 */
using System;
using Veldabex.Core.Properties;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class DetailModuleInfoTab : ItemInfoTab
    {
        private static Func<bool> _checkCondition;

        public DetailModuleInfoTab()
        {
            Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.Details";
            Control = @"~\LearnerDesktop\Rebrush\Tabs\ModuleDetails.ascx";
        }

        public static Func<bool> Visible
        {
            get
            {
                if (_checkCondition != null)
                    return _checkCondition;

                throw new Exception("Control Dependencies for ItemInfoTab not initialized!");
            }
            set { _checkCondition = value; }
        }

        /// <summary>
        /// The BaseDetailItemProperties constructor runs first, so TrainerInfo, TutorInfo and
        /// CodeKey are created along with the four values added here. Trainers is a separate string
        /// value alongside the inherited multiline TrainerInfo.
        /// </summary>
        public class Properties : BaseDetailItemProperties
        {
            public Properties()
            {
                LearningTarget = new MultilinePropertyValue();
                Participants = new StringPropertyValue();
                Trainers = new StringPropertyValue();
                CourseUnits = new StringPropertyValue();
            }

            public MultilinePropertyValue LearningTarget { get; set; }
            public StringPropertyValue Participants { get; set; }
            public StringPropertyValue Trainers { get; set; }
            public StringPropertyValue CourseUnits { get; set; }
        }
    }
}
