using System.Globalization;

namespace WELRODOR.Utils.DateFormatting
{
    /// <summary>
    /// How <see cref="DateRangeFormatter"/> writes dates: the date and time format strings, the culture,
    /// and the labels before the start and the end of a restricted range. An empty time format writes no time.
    /// </summary>
    public class DateRangeFormatOptions
    {
        public string DateFormat { get; set; } = "d";

        public string TimeFormat { get; set; } = string.Empty;

        public CultureInfo CultureInfo { get; set; } = CultureInfo.CurrentCulture;

        public string ShortRangeFormatFromLabel { get; set; }

        public string ShortRangeFormatToLabel { get; set; }
    }
}
