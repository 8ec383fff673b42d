using System;

namespace WELRODOR.Utils.DateFormatting
{
    public static class TimeRestrictionFormatter
    {
        private const string DATE_FORMAT_KEY = "ShortDateFormatString";
        private const string RESTRICTEDFROM = "LearnerDesktop.ToggleControl.Text.RestrictedFrom";
        private const string RESTRICTEDTO = "LearnerDesktop.ToggleControl.Text.RestrictedTill";

        /// <summary>
        /// "restricted-from start restricted-till end", with each part only for a date that is given, the
        /// texts and the date format (ShortDateFormatString) read through <paramref name="langSetMapper"/>;
        /// empty without dates.
        /// </summary>
        public static string TimeRestriction(DateTime? start, DateTime? end, Func<string, string> langSetMapper)
        {
            string text = string.Empty;
            if (start.HasValue)
            {
                text = langSetMapper(RESTRICTEDFROM) + " " + start.Value.ToString(langSetMapper(DATE_FORMAT_KEY));
            }
            if (end.HasValue)
            {
                text = (text + " " + langSetMapper(RESTRICTEDTO) + " " + end.Value.ToString(langSetMapper(DATE_FORMAT_KEY))).TrimStart();
            }
            return text;
        }
    }
}
