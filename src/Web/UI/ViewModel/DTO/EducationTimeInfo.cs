/*
 * Holds an item's education time figures and turns a minute count into localized display text.
 * Both static formatters fetch a format string through the caller's resourceString delegate and
 * fill it in. Training titles use their own key; other item types use the history key or, for
 * tooltips, an hours-and-minutes key fed by EducationTimeStructure.
 */
using System;
using Veldabex.Core.Enums;
using WELRODOR.Utils;

namespace Veldabex.Web.UI.ViewModel.DTO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EducationTimeInfo
    {
        public int? PotentialEducationTime { get; set; }
        public int? RawEducationTime { get; set; }
        public bool HasEducationTimePrecondition { get; set; }

        /// <summary>
        /// These are resource keys, not display text; the text comes back from resourceString.
        /// </summary>
        private const string EDUCATIONTIME = "LearnerDesktop.Stats.History.EducationTimeFormat";
        private const string EDUCATIONTIMETOOLTIP = "LearnerDesktop.Stats.History.Caption.EducationTime.ToolTip";
        private const string TRAININGTITLEEDUCATIONTIME = "LearnerDesktop.TrainingTitleInfo.EducationTimeFormat";

        /// <summary>
        /// Both branches call GetDurationString with true, so only the surrounding format differs
        /// between training titles and other items.
        /// </summary>
        public static string GetFormattedEducationTime(ItemType itemType, Func<string, string> resourceString, int educationTime)
        {
            if (itemType == ItemType.TrainingTitle)
                return string.Format(resourceString.Invoke(TRAININGTITLEEDUCATIONTIME), CommonHelper.GetDurationString(educationTime, true));
            else
                return string.Format(resourceString.Invoke(EDUCATIONTIME), CommonHelper.GetDurationString(educationTime, true));
        }

        /// <summary>
        /// The tooltip key takes hours as {0} and minutes as {1}; the training title key is shared
        /// with GetFormattedEducationTime and takes the same duration string.
        /// </summary>
        public static string GetEducationTimeToolTip(ItemType itemType, Func<string, string> resourceString, int educationTime)
        {
            var educationTimeRaw = EducationTimeStructure.ConvertEducationTime(educationTime);
            string str;
            if (itemType == ItemType.TrainingTitle)
                str = string.Format(resourceString.Invoke(TRAININGTITLEEDUCATIONTIME), CommonHelper.GetDurationString(educationTime, true));
            else
                str = string.Format(resourceString.Invoke(EDUCATIONTIMETOOLTIP), educationTimeRaw.Hours, educationTimeRaw.Minutes);

            return str;
        }

        public class EducationTimeStructure
        {
            public int Hours { get; set; }
            public int Minutes { get; set; }

            /// <summary>
            /// The private constructor leaves ConvertEducationTime as the only way to create an
            /// instance from outside.
            /// </summary>
            private EducationTimeStructure(){ }

            /// <summary>
            /// Splits a minute count by integer division: 135 gives Hours 2 and Minutes 15.
            /// Division truncates toward zero, so -75 gives Hours -1 and Minutes -15.
            /// </summary>
            public static EducationTimeStructure ConvertEducationTime(int educationTime)
            {
                return new EducationTimeStructure()
                {
                    Hours = educationTime / 60,
                    Minutes = educationTime - ((educationTime / 60) * 60)
                };
            }
        }
    }
}
