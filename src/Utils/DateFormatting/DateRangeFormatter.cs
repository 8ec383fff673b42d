using System;

namespace WELRODOR.Utils.DateFormatting
{
    public static class DateRangeFormatter
    {
        /// <summary>
        /// The start date, or without an end date just that; with one, "start - end", or with both range labels
        /// set "from-label start to-label end". Null options are the defaults of <see cref="DateRangeFormatOptions"/>.
        /// </summary>
        public static string FormatDateRange(DateTime start, DateTime? end, DateRangeFormatOptions options)
        {
            options = options ?? new DateRangeFormatOptions();
            if (!end.HasValue)
            {
                return Format(start, options);
            }
            if (string.IsNullOrEmpty(options.ShortRangeFormatFromLabel) || string.IsNullOrEmpty(options.ShortRangeFormatToLabel))
            {
                return Format(start, options) + " - " + Format(end.Value, options);
            }
            return string.Join(" ", options.ShortRangeFormatFromLabel, Format(start, options), options.ShortRangeFormatToLabel, Format(end.Value, options));
        }

        private static string Format(DateTime date, DateRangeFormatOptions options)
        {
            string text = date.ToString(options.DateFormat, options.CultureInfo);
            return string.IsNullOrEmpty(options.TimeFormat) ? text : text + " " + date.ToString(options.TimeFormat, options.CultureInfo);
        }
    }
}
