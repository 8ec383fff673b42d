/*
 * Defines the learning time tab and decides whether it shows. CheckVisibility needs a positive raw
 * education time and the precondition flag set, and only then calls the static Visible delegate,
 * which throws if read before assignment. The nested Properties holds the values the tab displays.
 * It swaps the available-time label to a not-possible key when no time is present.
 */
using System;


using System.Web;

using WELRODOR.Utils;

using Veldabex.Core;
using Veldabex.Core.Properties;
using Veldabex.Web.UI.ViewModel.DTO;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EducationTimeItemInfoTab : ItemInfoTab
    {
        /// <summary>
        /// Defintion for panel EducationTimeItemInfo;
        /// </summary>
        public EducationTimeItemInfoTab() : base()
        {
            this.Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.LearningTime";
            this.Control = "~\\LearnerDesktop\\Rebrush\\Tabs\\ItemEducationTime.ascx";
        }

        public static bool CheckVisibility(EducationTimeInfo info)
        {
            // The checks return early in order, so Visible is read only after all of them pass. A
            // null info, or a raw time of 0 or -5, returns false without touching the delegate.
            if (info == null)
                return false;

            if (info.RawEducationTime.HasValue == false)
                return false;

            if (info.RawEducationTime.Value <= 0)
                return false;

            if (info.HasEducationTimePrecondition == false)
                return false;

            return Visible.Invoke();
        }

        private static Func<bool> _checkCondition;
        public static Func<bool> Visible
        {
            get
            {
                if (_checkCondition != null) return _checkCondition;
                throw new Exception("Control Dependencies for ItemInfoTab not initialized!");
            }
            set { _checkCondition = value; }
        }

        /// <summary>
        /// Class to hold properties for panel EducationTimeItemInfo;
        /// </summary>
        public class Properties
        {
            public Properties()
            {
                this.AvailableEducationTime = new IntPropertyValue();
                this.PeriodicallyEducationTime = new BoolPropertyValue();
                this.AdditionalETForEachTraining = new BoolPropertyValue();

                // Reading AvailableEducationTime with no value replaces this label with the
                // not-possible key.
                this.AvailableEducationTime.Label = new PropertyValue<int?, int>.Resources(DEFAULTEDUCATIONTIMELABEL);
                this.PeriodicallyEducationTime.Label = new PropertyValue<bool?, bool>.Resources("");
            }

            private const string DEFAULTEDUCATIONTIMELABEL = "LearnerDesktop.Stats.History.EducationTimeFormat";
            private const string NOEDUCATIONTIMELABEL = "LearnerDesktop.Stats.History.EducationTimeFormat.NotPossible";
            private IntPropertyValue _educationTime;
            public IntPropertyValue AvailableEducationTime
            {
                get
                {
                    // The label is overwritten on each read without a value, and nothing here
                    // restores the default key. Once swapped, the not-possible label stays even
                    // after a value is set later, unless Label is assigned again.
                    if (!_educationTime.HasValue)
                        _educationTime.Label = new PropertyValue<int?, int>.Resources(NOEDUCATIONTIMELABEL);
                    return _educationTime;
                }
                set { _educationTime = value; }
            }

            public BoolPropertyValue PeriodicallyEducationTime { get; set; }

            public int? ReQualificationType { get; set; }

            public int? ReQualificationMonths { get; set; }

            public DateTime? ReadyForEducationTime { get; set; }

            public DateTime? LastScoreDate { get; set; }

            public int? Version { get; set; }

            public bool HasOnlyModuleScoring { get; set; }

            public BoolPropertyValue AdditionalETForEachTraining { get; set; }
        }

    }
}
