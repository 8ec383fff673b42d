using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace WELRODOR.Utils
{
    /// <summary>
    /// Conversions of setting texts. Missing or unparsable text gives the default that the caller passes.
    /// </summary>
    public static class CommonHelper
    {
        public static bool GetBool(this string value, bool defaultValue)
        {
            return bool.TryParse(value?.Trim(), out bool result) ? result : defaultValue;
        }

        public static int GetInt(this string value, int defaultValue)
        {
            return GetInt(value) ?? defaultValue;
        }

        /// <summary>
        /// Null when the text is missing or not an integer.
        /// </summary>
        public static int? GetInt(string value)
        {
            return int.TryParse(value?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int result) ? result : (int?)null;
        }

        public static int GetInt(object value, int defaultValue)
        {
            return value is int number ? number : GetInt(Convert.ToString(value, CultureInfo.InvariantCulture), defaultValue);
        }

        /// <summary>
        /// Null when the text is missing or not a date.
        /// </summary>
        public static DateTime? GetDate(this string value)
        {
            return DateTime.TryParse(value?.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result) ? result : (DateTime?)null;
        }

        /// <summary>
        /// Throws when the text names no member of T.
        /// </summary>
        public static T ParseEnum<T>(string value, bool ignoreCase) where T : struct
        {
            return (T)Enum.Parse(typeof(T), value, ignoreCase);
        }

        public static T ParseEnum<T>(string value, T defaultValue, bool ignoreCase) where T : struct
        {
            return Enum.TryParse(value, ignoreCase, out T result) ? result : defaultValue;
        }

        /// <summary>
        /// A comma-separated list of integers; the default when the setting is missing or an entry is not an integer.
        /// </summary>
        public static List<int> GetSettingIntList(string key, List<int> defaultValue, Func<string, string> settingReader)
        {
            List<int?> values = GetSettingStringList(key, settingReader).Select(v => GetInt(v)).ToList();
            if (values.Count == 0 || values.Any(v => v == null))
            {
                return defaultValue;
            }
            return values.Select(v => v.Value).ToList();
        }

        /// <summary>
        /// A comma-separated list of texts, trimmed; empty when the setting is missing.
        /// </summary>
        public static List<string> GetSettingStringList(string key, Func<string, string> settingReader)
        {
            string value = settingReader(key) ?? string.Empty;
            return value.Split(',').Select(v => v.Trim()).Where(v => v.Length > 0).ToList();
        }

        /// <summary>
        /// A duration of minutes as hours and minutes, "h:mm" (135 gives "2:15"); with
        /// <paramref name="leadingZero"/> the hours have two digits ("02:15"); a negative duration has a minus sign ("-0:30").
        /// </summary>
        public static string GetDurationString(int minutes, bool leadingZero)
        {
            return (minutes < 0 ? "-" : string.Empty)
                + string.Format(leadingZero ? "{0:00}:{1:00}" : "{0}:{1:00}", Math.Abs(minutes) / 60, Math.Abs(minutes) % 60);
        }
    }
}
