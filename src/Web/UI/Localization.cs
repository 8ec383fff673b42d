/*
 * Builds DateRangeFormatOptions for each date and time display style. It looks up format strings
 * through a resource delegate and pairs them with a culture. Each constructor sets a different
 * delegate: one takes a language id and a function of (language, key), the other takes only a
 * function of key. Each property getter builds a new options object on every read, calling
 * ResourceString for its keys and GetCultureInfo for the culture. With the key-only constructor
 * the culture is always InvariantCulture. Otherwise it is the specific culture whose LCID equals
 * the language id, or InvariantCulture if none matches.
 */
using System;
using System.Globalization;
using WELRODOR.Utils.DateFormatting;

namespace Veldabex.Web.UI
{
    public class Localization
    {
        /// <summary>
        /// Used only with the two-argument delegate. It stays 0 when the key-only constructor is
        /// used.
        /// </summary>
        int _language_id;
        /// <summary>
        /// Each constructor sets exactly one of these two delegates and leaves the other null.
        /// </summary>
        private Func<int, string, string> _resourceStringWithLanguage;
        private Func<string, string> _resourceStringUserLanguage;

        /// <summary>
        /// These constants are resource keys that are looked up to get format strings. They are not
        /// format patterns themselves.
        /// </summary>
        public const string DATE_FORMAT_KEY = "ShortDateFormatString";
        public const string LONG_DATE_FORMAT_KEY = "LongDateFormatString";
        public const string LONG_DATE_NO_WEEK = "LongDateOnlyFormatString";
        public const string TIME_FORMAT_KEY = "TimeOnlyString";
        public const string LONG_TIME_FORMAT_KEY = "LongTimeOnlyString";

        public const string SHORT_DATE_COMMA_SEPARATED_TIME = "DateTimeFormatString";
        public const string SHORT_DATE_WITHOUT_YEAR_FORMAT_KEY = "ShortDateWithoutYearFormatString";
        /// <summary>
        /// Label keys used only by ShortDateRangeFormat.
        /// </summary>
        public const string RESTRICTEDFROM = "LearnerDesktop.ToggleControl.Text.RestrictedFrom";
        public const string RESTRICTEDTO = "LearnerDesktop.ToggleControl.Text.RestrictedTill";

        public Localization(int languageId, Func<int, string, string> resourceString)
        {
            this._language_id = languageId;
            this._resourceStringWithLanguage = resourceString;
        }

        public Localization(Func<string, string> resourceString)
        {
            this._resourceStringUserLanguage = resourceString;
        }

        /// <summary>
        /// Prefers the key-only delegate when it is set, and otherwise passes the stored language
        /// id to the two-argument delegate. If the chosen constructor received a null delegate,
        /// invoking it here throws NullReferenceException.
        /// </summary>
        private string ResourceString(string key)
        {
            if (_resourceStringUserLanguage != null)
            {
                return _resourceStringUserLanguage(key);
            }

            return _resourceStringWithLanguage(_language_id, key);
        }

        /// <summary>
        /// Scans every specific culture on each call, so every property read repeats the scan. An
        /// id that matches no specific culture's LCID falls through to InvariantCulture.
        /// </summary>
        private CultureInfo GetCultureInfo()
        {
            // Skipped for the key-only constructor, because _language_id was never set there.
            if (_resourceStringUserLanguage == null)
            {
                foreach (CultureInfo c in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
                {
                    if (c.LCID == _language_id)
                    {
                        return c;
                    }
                }
            }

            return CultureInfo.InvariantCulture;
        }

        public DateRangeFormatOptions ShortDateTimeFormat
        {
            get
            {
                return new DateRangeFormatOptions
                {
                    DateFormat = ResourceString(DATE_FORMAT_KEY),
                    TimeFormat = ResourceString(TIME_FORMAT_KEY),
                    CultureInfo = GetCultureInfo()
                };
            }
        }

        /// <summary>
        /// The single key is expected to hold both the date and the time part, so TimeFormat is
        /// left empty.
        /// </summary>
        public DateRangeFormatOptions ShortDateCommaTimeFormat
        {
            get
            {
                return new DateRangeFormatOptions
                {
                    DateFormat = ResourceString(SHORT_DATE_COMMA_SEPARATED_TIME),
                    TimeFormat = string.Empty,
                    CultureInfo = GetCultureInfo()
                };
            }
        }

        /// <summary>
        /// Uses the same date key as ShortDateTimeFormat but with an empty TimeFormat, giving
        /// date-only output.
        /// </summary>
        public DateRangeFormatOptions ShortDateOnlyFormat
        {
            get
            {
                return new DateRangeFormatOptions
                {
                    DateFormat = ResourceString(DATE_FORMAT_KEY),
                    TimeFormat = string.Empty,
                    CultureInfo = GetCultureInfo()
                };
            }
        }

        public DateRangeFormatOptions LongDateOnlyNoWeekFormat
        {
            get
            {
                return new DateRangeFormatOptions
                {
                    DateFormat = ResourceString(LONG_DATE_NO_WEEK),
                    TimeFormat = string.Empty,
                    CultureInfo = GetCultureInfo()
                };
            }
        }

        /// <summary>
        /// Pairs the LONG_DATE_NO_WEEK key with the long time key. LongDateOnlyNoWeekFormat uses
        /// the same date key without a time.
        /// </summary>
        public DateRangeFormatOptions LongDateTimeNoWeekFormat
        {
            get
            {
                return new DateRangeFormatOptions
                {
                    DateFormat = ResourceString(LONG_DATE_NO_WEEK),
                    TimeFormat = ResourceString(LONG_TIME_FORMAT_KEY),
                    CultureInfo = GetCultureInfo()
                };
            }
        }

        public DateRangeFormatOptions LongDateTimeFormat
        {
            get
            {
                return new DateRangeFormatOptions
                {
                    DateFormat = ResourceString(LONG_DATE_FORMAT_KEY),
                    TimeFormat = ResourceString(LONG_TIME_FORMAT_KEY),
                    CultureInfo = GetCultureInfo()
                };
            }
        }

        public DateRangeFormatOptions LongDateOnlyFormat
        {
            get
            {
                return new DateRangeFormatOptions
                {
                    DateFormat = ResourceString(LONG_DATE_FORMAT_KEY),
                    TimeFormat = string.Empty,
                    CultureInfo = GetCultureInfo()
                };
            }
        }

        public DateRangeFormatOptions DateTimeWithoutYearFormat
        {
            get
            {
                return new DateRangeFormatOptions
                {
                    DateFormat = ResourceString(SHORT_DATE_WITHOUT_YEAR_FORMAT_KEY),
                    TimeFormat = ResourceString(TIME_FORMAT_KEY),
                    CultureInfo = GetCultureInfo()
                };
            }
        }

        /// <summary>
        /// Uses the same date and time keys as ShortDateTimeFormat, plus the from and till labels.
        /// Those are the only two label lookups in this class.
        /// </summary>
        public DateRangeFormatOptions ShortDateRangeFormat
        {
            get
            {
                return new DateRangeFormatOptions
                {
                    DateFormat = ResourceString(DATE_FORMAT_KEY),
                    TimeFormat = ResourceString(TIME_FORMAT_KEY),
                    ShortRangeFormatFromLabel = ResourceString(RESTRICTEDFROM),
                    ShortRangeFormatToLabel = ResourceString(RESTRICTEDTO),
                    CultureInfo = GetCultureInfo()
                };
            }
        }

    }
}
