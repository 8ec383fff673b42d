/*
 * Checks the learner desktop view-model parts that turn raw values into display text. A
 * Localization picks a culture and date-range formats for a language id. Tile entries format
 * education time, dates and tooltips through a text lookup. AvailableDate combines a module date
 * with an item date. Item-info tabs decide visibility through static delegates, and property
 * holders carry default resource labels. Every text comes from the fixed Texts dictionary through
 * Text, so each expected string follows from a pattern in that dictionary. The tab test writes
 * static Visible delegates and leaves them set when it ends.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Veldabex.Core.Enums;
using Veldabex.Core.Properties;
using Veldabex.Web.UI;
using Veldabex.Web.UI.ViewModel.DTO;
using Veldabex.Web.UI.ViewModel.Tabs;
using Veldabex.Web.ViewModel.ListEntries;
using WELRODOR.Utils.DateFormatting;
using Xunit;

namespace Veldabex.Tests
{
    public class LearnerDesktopViewModelTests
    {
        /// <summary>
        /// Text indexes this dictionary directly, so a component asking for a key that is not
        /// listed throws KeyNotFoundException and fails the test.
        /// </summary>
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "ShortDateFormatString", "dd.MM.yyyy" },
            { "TimeOnlyString", "HH:mm" },
            { "LongDateFormatString", "dddd, d. MMMM yyyy" },
            { "LearnerDesktop.ToggleControl.Text.RestrictedFrom", "from" },
            { "LearnerDesktop.ToggleControl.Text.RestrictedTill", "till" },
            { "LearnerDesktop.Stats.History.EducationTimeFormat", "{0} h" },
            { "LearnerDesktop.Stats.History.Caption.EducationTime.ToolTip", "{0} hours {1} minutes" },
            { "LearnerDesktop.TrainingTitleInfo.EducationTimeFormat", "per training {0}" },
            { "LearnerDesktop.TrainingTitleInfo.TrainingEvents", "trainings" },
            { "LearnerDesktop.Generic.AvailableCreditPointsNext", "(next {0})" },
            { "LearnerDesktop.Generic.AvailableCreditPointsSince", "(since {0})" }
        };

        private static string Text(string key) => Texts[key];

        [Fact]
        public void LocalizationGivesTheFormatsOfALanguage()
        {
            // The lookup answers only for language 1031, and the Localization maps that id to the
            // de-DE culture, which the first assertion checks.
            var german = new Localization(1031, (languageId, key) => languageId == 1031 ? Text(key) : null);
            DateRangeFormatOptions range = german.ShortDateRangeFormat;
            DateTime start = new DateTime(2026, 2, 1, 9, 30, 0);

            Assert.Equal(new CultureInfo("de-DE").Name, range.CultureInfo.Name);
            // The short range format puts the "from" and "till" texts around dd.MM.yyyy HH:mm
            // values: 1 Feb 2026 9:30 becomes "01.02.2026 09:30", followed by the end value.
            Assert.Equal("from 01.02.2026 09:30 till 05.02.2026 17:00", DateRangeFormatter.FormatDateRange(start, new DateTime(2026, 2, 5, 17, 0, 0), range));
            // With no end date, only the start is formatted with the long pattern. The German
            // culture turns dddd and MMMM into "Sonntag" and "Februar".
            Assert.Equal("Sonntag, 1. Februar 2026", DateRangeFormatter.FormatDateRange(start, null, german.LongDateOnlyFormat));
            // The date-only format drops the times and joins the two dates with " - ".
            Assert.Equal("01.02.2026 - 05.02.2026", DateRangeFormatter.FormatDateRange(start, new DateTime(2026, 2, 5), german.ShortDateOnlyFormat));

            // Leaving out the language, or passing an id with no culture such as -5, falls back to
            // the invariant culture, so the long date below comes out in English.
            Assert.Same(CultureInfo.InvariantCulture, new Localization(Text).ShortDateTimeFormat.CultureInfo);
            Assert.Same(CultureInfo.InvariantCulture, new Localization(-5, (languageId, key) => Text(key)).ShortDateTimeFormat.CultureInfo);
            Assert.Equal("Sunday, 1. February 2026", DateRangeFormatter.FormatDateRange(start, null, new Localization(Text).LongDateOnlyFormat));
        }

        [Fact]
        public void EducationTimeTilesDifferForTrainingTitles()
        {
            // The theme tile has 135 minutes of education time, a re-qualification date of
            // tomorrow and 3 trainings. The training-title tile has 90 minutes, today's date and
            // no training count.
            var theme = new EducationTimeTileEntry(Text, Guid.NewGuid(), ItemType.Theme, "icon.png", "Fire safety", "Basics", "/theme", 135, DateTime.Today.AddDays(1), 3);
            var title = new EducationTimeTileEntry(Text, Guid.NewGuid(), ItemType.TrainingTitle, "icon.png", "Seminar", "Two days", "/title", 90, DateTime.Today, null);

            // 135 minutes is 2 h 15 min, shown as "02:15" in the "{0} h" pattern. The tooltip
            // fills "{0} hours {1} minutes" with 2 and 15.
            Assert.Equal("02:15 h", theme.EducationTime);
            Assert.Equal("2 hours 15 minutes", theme.EducationTimeToolTip);
            // The resource pattern is "(next {0})", but the expected text has no brackets, so the
            // tile removes them. A date of tomorrow gets "next"; the title's date of today gets
            // "since" below.
            Assert.Equal("next " + DateTime.Today.AddDays(1).ToString("dd.MM.yyyy"), theme.ReQualificationDateToolTip);
            // The count 3 is joined with the TrainingEvents text. A null count gives an empty
            // Trainings value, as the title tile shows.
            Assert.Equal("3 trainings", theme.TrainingsToolTip);
            Assert.True(theme.HasReQualification);
            Assert.False(theme.IsTrainingTitle);
            Assert.Equal(new[] { "Fire safety", "Basics" }, theme.ImageToolTipInformation);

            // For training titles the "per training {0}" pattern replaces both the "{0} h" value
            // and the hours/minutes tooltip. For example, 90 minutes becomes "per training 01:30".
            Assert.Equal("per training 01:30", title.EducationTime);
            Assert.Equal("per training 01:30", title.EducationTimeToolTip);
            Assert.Equal("since " + DateTime.Today.ToString("dd.MM.yyyy"), title.ReQualificationDateToolTip);
            Assert.Equal(string.Empty, title.Trainings);
            Assert.False(title.HasReQualification);

            var noDate = new EducationTimeTileEntry(Text, Guid.NewGuid(), ItemType.Test, null, "Test", "", "/test", 0, null, null);
            Assert.Equal(string.Empty, noDate.ReQualificationDate);
            Assert.Equal(string.Empty, noDate.ReQualificationDateToolTip);
            Assert.Equal("per training 00:45", EducationTimeInfo.GetFormattedEducationTime(ItemType.TrainingTitle, Text, 45));
            // Negative minutes keep the sign in both parts: -75 gives -1 hours and -15 minutes, as
            // truncating division and remainder by 60 give. In the same way, -30 is formatted as
            // "-00:30 h".
            Assert.Equal("-1 hours -15 minutes", EducationTimeInfo.GetEducationTimeToolTip(ItemType.Theme, Text, -75));
            Assert.Equal("per training 00:45", EducationTimeInfo.GetEducationTimeToolTip(ItemType.TrainingTitle, Text, 45));
            Assert.Equal("-00:30 h", EducationTimeInfo.GetFormattedEducationTime(ItemType.Theme, Text, -30));
        }

        [Fact]
        public void FavouriteRecertificationAndDirectAssignedTiles()
        {
            // These options use an ISO date and an invariant culture, so the expected strings do
            // not depend on the texts.
            var options = new DateRangeFormatOptions { DateFormat = "yyyy-MM-dd", TimeFormat = "HH:mm", CultureInfo = CultureInfo.InvariantCulture };
            var favourite = new FavoriteItemTileEntry(Guid.NewGuid(), ItemType.Link, "", "Link", "", "/link", new DateTime(2026, 3, 4, 15, 45, 0), true, false, Text, options);
            var recertification = new RecertificationItemTileEntry(Guid.NewGuid(), ItemType.Theme, "", "Theme", "", "/theme", new DateTime(2026, 5, 6, 8, 0, 0), ExpirationStates.LastNotification, options);

            // The favourite was created at 15:45, yet the result shows 00:00, so only the date
            // part is formatted.
            Assert.Equal("2026-03-04 00:00", favourite.CreatedDate);
            Assert.False(favourite.HasStatus);
            Assert.True(favourite.IsFavorite && !favourite.IsReservation);
            // In these two favourites, HasStatus follows the last flag (false, then true). A
            // missing created date gives an empty string.
            Assert.True(new FavoriteItemTileEntry(Guid.NewGuid(), ItemType.Theme, "", "T", "", "", null, false, true, Text).HasStatus);
            Assert.Equal(string.Empty, new FavoriteItemTileEntry(Guid.NewGuid(), ItemType.Theme, "", "T", "", "", null, false, true, Text).CreatedDate);
            Assert.Equal("2026-05-06 00:00", recertification.ExpirationDate);
            // ExpirationState is the enum member's name as text.
            Assert.Equal("LastNotification", recertification.ExpirationState);
            Assert.Equal(string.Empty, new RecertificationItemTileEntry(Guid.NewGuid(), ItemType.Theme, "", "T", "", "", null, ExpirationStates.Expired).ExpirationDate);

            // Builds a direct-assigned tile for each pair of bounds and returns only its
            // TimeRestriction text.
            Func<DateTime?, DateTime?, string> restriction = (start, end) =>
                new DirectAssignedTileEntry(Guid.NewGuid(), ItemType.Theme, "", "T", "", "", start, end, Text).TimeRestriction;
            // Each bound that is present adds its "from" or "till" part with a dd.MM.yyyy date.
            // With no bounds the result is empty.
            Assert.Equal("from 01.02.2026 till 28.02.2026", restriction(new DateTime(2026, 2, 1), new DateTime(2026, 2, 28)));
            Assert.Equal("from 01.02.2026", restriction(new DateTime(2026, 2, 1), null));
            Assert.Equal("till 28.02.2026", restriction(null, new DateTime(2026, 2, 28)));
            Assert.Equal(string.Empty, restriction(null, null));
        }

        [Fact]
        public void AvailableDatesTakeTheLatestStartAndEarliestEnd()
        {
            DateTime early = new DateTime(2026, 1, 1), late = new DateTime(2026, 6, 1);

            // AvailableFrom takes the later of its two dates and AvailableTo the earlier. When
            // only one date is set, that date is the result; when none is set, Value is null.
            Assert.Equal(late, new AvailableDate.AvailableFrom { Module = early, Item = late }.Value);
            Assert.Equal(early, new AvailableDate.AvailableTo { Module = late, Item = early }.Value);
            Assert.Equal(late, new AvailableDate.AvailableTo { Item = late }.Value);
            Assert.Null(new AvailableDate.AvailableFrom().Value);
        }

        [Fact]
        public void TabsFollowTheirVisibilityRules()
        {
            // The Visible delegates are static, so they are cleared first to test the state before
            // initialization.
            EducationTimeItemInfoTab.Visible = null;
            TutorItemInfoTab.Visible = null;
            BookmarkItemInfoTab.Visible = null;
            // Input that passes every other check reaches the unset delegate and throws. The
            // education-time and bookmark tabs report the same ItemInfoTab text.
            Assert.Equal("Control Dependencies for ItemInfoTab not initialized!",
                Assert.Throws<Exception>(() => EducationTimeItemInfoTab.CheckVisibility(new EducationTimeInfo { RawEducationTime = 5, HasEducationTimePrecondition = true })).Message);
            Assert.Equal("Control Dependencies for TutorItemInfoTab not initialized!", Assert.Throws<Exception>(() => TutorItemInfoTab.CheckVisibility(true)).Message);
            Assert.Equal("Control Dependencies for ItemInfoTab not initialized!", Assert.Throws<Exception>(() => BookmarkItemInfoTab.CheckVisibility(true)).Message);
            // A false input, a null info, zero minutes or a missing precondition return false
            // before the delegate is consulted, so these calls do not throw.
            Assert.False(TutorItemInfoTab.CheckVisibility(false));
            Assert.False(BookmarkItemInfoTab.CheckVisibility(false));
            Assert.False(EducationTimeItemInfoTab.CheckVisibility(null));
            Assert.False(EducationTimeItemInfoTab.CheckVisibility(new EducationTimeInfo { RawEducationTime = 0, HasEducationTimePrecondition = true }));
            Assert.False(EducationTimeItemInfoTab.CheckVisibility(new EducationTimeInfo { RawEducationTime = 5 }));

            EducationTimeItemInfoTab.Visible = () => true;
            TutorItemInfoTab.Visible = () => false;
            BookmarkItemInfoTab.Visible = () => true;
            // Once the delegates are set, the result follows them: the tutor tab stays hidden even
            // for a true input.
            Assert.True(EducationTimeItemInfoTab.CheckVisibility(new EducationTimeInfo { RawEducationTime = 5, HasEducationTimePrecondition = true }));
            Assert.False(TutorItemInfoTab.CheckVisibility(true));
            Assert.True(BookmarkItemInfoTab.CheckVisibility(true));
        }

        [Fact]
        public void PropertiesCarryTheirDefaultLabels()
        {
            var educationTime = new EducationTimeItemInfoTab.Properties();
            // A new Properties object comes with the resource key of its default label.
            Assert.Equal("LearnerDesktop.Stats.History.EducationTimeFormat.NotPossible", educationTime.AvailableEducationTime.Label.ResourceKey);
            // Assigning a whole property value replaces both its label and its value.
            var available = new IntPropertyValue { Label = new IntPropertyValue.Resources("Own") };
            available.SetValue(90);
            educationTime.AvailableEducationTime = available;
            Assert.Equal("Own", educationTime.AvailableEducationTime.Label.ResourceKey);
            Assert.Equal(90, educationTime.AvailableEducationTime.Value);

            var tutor = new TutorItemInfoTab.Properties();
            tutor.FirstName.SetValue("Ann");
            tutor.LastName.SetValue("Lee");
            // FullName is expected with a space before the first name, so any change to how it
            // joins the names breaks this assertion.
            Assert.Equal(" Ann Lee", tutor.FullName.Value);
            Assert.Equal("LearnerDesktop.Communication.Users.Offline", tutor.IsOnline.Label.ResourceKey);
            Assert.False(tutor.UserId.HasValue);

            var certification = new CertificationItemInfoTab.Properties();
            Assert.Equal("AdminTool.General.Months", certification.OverrideAlertMonths.Label.ResourceKey);
            // Override2ndAlertWeeks has no default label, unlike OverrideAlertMonths.
            Assert.Null(certification.Override2ndAlertWeeks.Label);
            Assert.Equal("CertificateNotPossible", certification.CertificateId.Label.ResourceKey);
            Assert.Equal("LearnerDesktop.TrainingInfo.Hotel", new DateAndLocationTrainingTitleTab.Properties().Hotel.Label.ResourceKey);
        }
    }
}
