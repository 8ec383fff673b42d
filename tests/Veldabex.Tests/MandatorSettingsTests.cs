/*
 * Tests how VeldabexSettings reads mandator configuration through a key lookup. A mandator's own
 * value comes first, then the default mandator's system-wide value, then a built-in default. For
 * settings keyed by item type, the specific key is tried first, then an ".All" key. The tests also
 * cover how text is converted into bools, numbers, dates, enums, lists and JSON: some readers fall
 * back to a default on text they cannot parse, others throw. Settings creates a fresh mandator for
 * each call, so tests do not affect one another. Only the precedence test writes to the default
 * mandator, and it removes that value in a finally block.
 */
using System;
using System.Collections.Generic;
using Microsoft.Graph;
using Veldabex.BizObjects;
using Veldabex.BizObjects.Configuration;
using Veldabex.Core.Enums;
using Xunit;
using MessageSensitivityLevel = Veldabex.BizObjects.Mail.MessageHeader.MessageSensitivityLevel;

namespace Veldabex.Tests
{
    public class MandatorSettingsTests
    {
        /// <summary>
        /// The settings tree of a new mandator read from the database, with the given key/value pairs.
        /// </summary>
        private static VeldabexSettings Settings(params string[] settings)
        {
            // The arguments alternate between key and value. The new mandator's GetSetting method
            // group becomes the lookup that the whole settings tree reads through.
            return new VeldabexSettings(BOMandator.GetMandator(TestDatabase.CreateMandator("Settings", settings)).GetSetting);
        }

        [Fact]
        public void MandatorValueWinsOverTheSystemWideValueWhichWinsOverTheDefault()
        {
            const string key = "AdminTool.Inhalt.Trainings.DoesTrainerSeeOnlyTrainedEvents";
            // A system-wide value is stored on the default mandator. Removing it in the finally
            // block keeps it from leaking into other tests.
            TestDatabase.SetSettings(TestDatabase.DefaultMandatorId, key, "true");
            try
            {
                // The mandator's own "false" beats the system-wide "true". A mandator without its
                // own value inherits "true". After removal, the built-in default false applies.
                Assert.False(Settings(key, "false").Features.Trainings.DoesTrainerSeeOnlyTrainedEvents());
                Assert.True(Settings().Features.Trainings.DoesTrainerSeeOnlyTrainedEvents());
            }
            finally
            {
                TestDatabase.RemoveSetting(TestDatabase.DefaultMandatorId, key);
            }
            Assert.False(Settings().Features.Trainings.DoesTrainerSeeOnlyTrainedEvents());
        }

        [Fact]
        public void FallbackReaderTakesTheSpecificKeyThenTheAllKeyThenTheDefault()
        {
            const string key = "LearnerDesktop.Booking.AllowAlternativeManagerWhenBooking.";
            // The key ends with a dot, and the item type name is appended. "specific" sets only
            // the Theme key, so Module falls back to false. "all" sets All to true and Theme to
            // false, so Theme keeps its own false and Module takes true from All.
            LearnerDesktopSettings specific = Settings(key + "Theme", "true").LearnerDesktop;
            LearnerDesktopSettings all = Settings(key + "All", "true", key + "Theme", "false").LearnerDesktop;

            Assert.True(specific.AllowAlternativeManagerWhenBooking(ItemType.Theme));
            Assert.False(specific.AllowAlternativeManagerWhenBooking(ItemType.Module));
            Assert.False(all.AllowAlternativeManagerWhenBooking(ItemType.Theme));
            Assert.True(all.AllowAlternativeManagerWhenBooking(ItemType.Module));
            // With no setting, the months default to 0. The All key supplies 7 for the Login log
            // type.
            Assert.Equal(0, Settings().Jobs.DataDeletion.LogsTimeFrameMonths(LogDataDeletionSettings.LogDataEnum.Login));
            Assert.Equal(7, Settings("Jobs.Deletion.Logs.All.TimeFrame", "7").Jobs.DataDeletion.LogsTimeFrameMonths(LogDataDeletionSettings.LogDataEnum.Login));
        }

        [Fact]
        public void FallbackReaderConvertsTheTextAndThrowsOnTextItCannotConvert()
        {
            // Unset, the view mode is TopicAreaView. The text "EduOfferView" is read as the enum
            // member of that name.
            Assert.Equal(CurriculumAssignedCoursesViewMode.TopicAreaView, Settings().LearnerDesktop.UI.CurriculumInitialView.GetInitialViewValue());
            Assert.Equal(CurriculumAssignedCoursesViewMode.EduOfferView,
                Settings("LearnerDesktop.Curriculum.View.Initial", "EduOfferView").LearnerDesktop.UI.CurriculumInitialView.GetInitialViewValue());
            Assert.Equal(MessageSensitivityLevel.Private,
                Settings("AdminTool.DefaultValues.MailTemplates.MailHeaderSensitivity", "Private").AdminTool.DefaultValues.MailTemplates.GetMailHeaderSensitivity());
            // The SQL date format option is null when unset and the parsed number when set.
            Assert.Null(Settings().AdminTool.UserProperties.CustomDateAttribute.ConvertSqlDateFormatOption());
            Assert.Equal(103, Settings("AdminTool.UserProperties.CustomDateAttributes.ConvertSqlDateFormat", "103").AdminTool.UserProperties.CustomDateAttribute.ConvertSqlDateFormatOption());

            DefaultValuesSettings unset = Settings().AdminTool.DefaultValues;
            Assert.True(unset.IsAlertPopUpForUpdateTabEnabled());
            Assert.Equal(Right.write, unset.TargetGroupsAuthorization.GetOrgUnitValue());
            // "maybe" is not a bool, and this reader throws instead of falling back to its default
            // true.
            Assert.ThrowsAny<Exception>(() => Settings("AdminTool.DefaultValues.Wbt.ReImport.UpdateTab.AlertPopUp.Enabled", "maybe").AdminTool.DefaultValues.IsAlertPopUpForUpdateTabEnabled());
        }

        [Fact]
        public void DynamicKeysFillTheirPlaceholdersAndFailWithoutThem()
        {
            // Key is a composite format string filled from Placeholders, and ItemType.Theme
            // formats as "Theme". Without placeholders, the "{0}" has no argument and formatting
            // throws FormatException.
            Assert.Equal("a.Theme.b", new DynamicConfigurationValue { Key = "a.{0}.b", Placeholders = new object[] { ItemType.Theme } }.ToString());
            Assert.Throws<FormatException>(() => new DynamicConfigurationValue { Key = "a.{0}.b" }.ToString());
            // ConfigurationReader refuses a null lookup with ArgumentException.
            Assert.Throws<ArgumentException>(() => new ConfigurationReader(null));
        }

        [Fact]
        public void PlainValuesFallBackToTheDefaultWhenMissingOrUnparsable()
        {
            // These plain values do not throw on bad text: "x" gives the default of 2 weeks, "yes"
            // is not accepted as true so the result is false, and "soon" gives a null date. "5",
            // "True" and "2026-03-01" are parsed.
            DefaultValuesSettings unparsable = Settings(
                "AdminTool.DefaultValues.RatingReminderWeeks", "x",
                "AdminTool.DefaultValues.RatingReminderChecked", "yes",
                "AdminTool.Trainings.Mail.EventFeedbackStartDate", "soon").AdminTool.DefaultValues;
            DefaultValuesSettings parsed = Settings(
                "AdminTool.DefaultValues.RatingReminderWeeks", "5",
                "AdminTool.DefaultValues.RatingReminderChecked", "True",
                "AdminTool.Trainings.Mail.EventFeedbackStartDate", "2026-03-01").AdminTool.DefaultValues;

            Assert.Equal(2, unparsable.RatingReminderWeeks);
            Assert.False(unparsable.RatingReminderChecked);
            Assert.Null(unparsable.Trainings.MailSettings.EventFeedbackStartDate);
            Assert.Equal(5, parsed.RatingReminderWeeks);
            Assert.True(parsed.RatingReminderChecked);
            Assert.Equal(new DateTime(2026, 3, 1), parsed.Trainings.MailSettings.EventFeedbackStartDate);
            // Unset defaults: DoRedirectToSupportedBrowser is true, AuthPageLanguageId is null and
            // Tag2MaxLenght is -1.
            Assert.True(Settings().General.ClientRequirements.DoRedirectToSupportedBrowser);
            Assert.Null(Settings().General.AuthPageLanguageId);
            Assert.Equal(3, Settings("General.AuthPageLanguageId", "3").General.AuthPageLanguageId);
            Assert.Equal(-1, Settings().AdminTool.Validations.ItemProperties.MandatoryProperties.Tag2MaxLenght);
        }

        [Fact]
        public void FeedbackReminderPeriodOutsideOneToSixMonthsGivesThree()
        {
            // Only 1 to 6 months are kept. The boundary 6 passes, while 7, 0 and an unset value
            // all give 3.
            const string key = "AdminTool.Inhalt.Trainings.DefaultEndOfFeedbackReminderPeriodMonths";
            Assert.Equal(3, Settings().Features.Trainings.DefaultEndOfFeedbackReminderPeriodMonths());
            Assert.Equal(6, Settings(key, "6").Features.Trainings.DefaultEndOfFeedbackReminderPeriodMonths());
            Assert.Equal(3, Settings(key, "7").Features.Trainings.DefaultEndOfFeedbackReminderPeriodMonths());
            Assert.Equal(3, Settings(key, "0").Features.Trainings.DefaultEndOfFeedbackReminderPeriodMonths());
        }

        [Fact]
        public void ListSettingsAreCommaSeparatedWithTheirDefaultWhenMissingOrUnparsable()
        {
            const string overnight = "AdminTool.Inhalt.Trainings.OvernightOptions";
            // The default list holds every overnight option in this order.
            List<BOTraining.OvernightOption> all = new List<BOTraining.OvernightOption>
            {
                BOTraining.OvernightOption.NotSpecified, BOTraining.OvernightOption.None, BOTraining.OvernightOption.Provider,
                BOTraining.OvernightOption.Other, BOTraining.OvernightOption.SingleRoom, BOTraining.OvernightOption.DoubleRoom
            };
            Assert.Equal(all, Settings().Features.Trainings.OvernightOptionsList);
            // A single bad entry such as "x" discards the whole text and gives the default list.
            // "5, 4" keeps the order of the text and ignores the spaces, giving DoubleRoom then
            // SingleRoom.
            Assert.Equal(all, Settings(overnight, "4,x").Features.Trainings.OvernightOptionsList);
            Assert.Equal(new List<BOTraining.OvernightOption> { BOTraining.OvernightOption.DoubleRoom, BOTraining.OvernightOption.SingleRoom }, Settings(overnight, "5, 4").Features.Trainings.OvernightOptionsList);
            // The alert span choice defaults to the weeks 1 to 4.
            Assert.Equal(new[] { 1, 2, 3, 4 }, Settings().AdminTool.DefaultValues.StatusOverride2AlertSpanChoiceWeeks);

            const string statuses = "Jobs.QualificationNotifications.Users.AvailableStatusesForNotification";
            // The default statuses are Active, Locked and Deleted. The text "1" narrows the list
            // to Locked alone.
            Assert.Equal(new List<AppUser.UserStatus> { AppUser.UserStatus.Active, AppUser.UserStatus.Locked, AppUser.UserStatus.Deleted }, Settings().Jobs.QualificationNotifications.GetAvailableUserStatusesForNotifications());
            Assert.Equal(new List<AppUser.UserStatus> { AppUser.UserStatus.Locked }, Settings(statuses, "1").Jobs.QualificationNotifications.GetAvailableUserStatusesForNotifications());

            const string columns = "AdminTool.Content.Training.Participants.ColumnList";
            // The column list defaults to empty. "Name, Email" is split at the comma and trimmed.
            Assert.Empty(Settings().AdminTool.DefaultValues.TrainingParticipantListPrint.ParticipantColumnList());
            Assert.Equal(new[] { "Name", "Email" }, Settings(columns, "Name, Email").AdminTool.DefaultValues.TrainingParticipantListPrint.ParticipantColumnList());
        }

        [Fact]
        public void ParticipantListExportFormatParsesIgnoringCase()
        {
            const string key = "AdminTool.Trainings.Mail.ParticipantListAttachmentFormat";
            // "pdf" matches PDF ignoring case, and "word" gives EXCEL.
            Assert.Equal(ExportFormat.PDF, Settings(key, "pdf").AdminTool.DefaultValues.Trainings.MailSettings.GetParticipantListExportFormat());
            Assert.Equal(ExportFormat.EXCEL, Settings(key, "word").AdminTool.DefaultValues.Trainings.MailSettings.GetParticipantListExportFormat());
        }

        [Fact]
        public void TrainingLocationTypeKeepsOnlyTheSeparatorsBetweenPresentTexts()
        {
            // The lookup returns the last segment of a resource key, so each expected word shows
            // which key was read, such as Presence, Virtual or Hybrid.
            Func<string, string> texts = key => key.Substring(key.LastIndexOf('.') + 1);
            UISettings ui = Settings("LearnerDesktop.UI.TrainingLocationType", "{regularTrainings} / {virtualTrainings} // {hybridTrainings}").LearnerDesktop.UI;

            // With counts 10, 3 and 2, all three texts appear. A null virtual count drops Virtual
            // together with one separator.
            Assert.Equal("Presence / Virtual / Hybrid", ui.TrainingTitleLocationType(10, 3, 2, texts).LocationType);
            Assert.Equal("Presence / Hybrid", ui.TrainingTitleLocationType(3, null, 1, texts).LocationType);
            // The overload with two flags gives "Virtual" for true, true and "Presence" for null,
            // null.
            Assert.Equal("Virtual", ui.TrainingTitleLocationType(true, true, texts).LocationType);
            Assert.Equal("Presence", ui.TrainingTitleLocationType(null, null, texts).LocationType);
        }

        [Fact]
        public void TabsAreVisibleUnlessSetToFalse()
        {
            // Only "false" in either case hides a tab. "no" leaves the Certification tab visible,
            // and the Theme keys do not touch Module's tabs.
            UISettings ui = Settings(
                "LearnerDesktop.UI.ItemInfoViews.Theme.Tabs.Details.Visible", "false",
                "LearnerDesktop.UI.ItemInfoViews.Theme.Tabs.Certification.Visible", "no",
                "LearnerDesktop.UI.LearnerProfile.Tabs.MySettings.Visible", "False").LearnerDesktop.UI;

            Assert.False(ui.ItemInfoViews.ItemTypeTabs(ItemType.Theme, ItemTypeTabsSettings.Tabs.Details).Visible);
            Assert.True(ui.ItemInfoViews.ItemTypeTabs(ItemType.Theme, ItemTypeTabsSettings.Tabs.Certification).Visible);
            Assert.True(ui.ItemInfoViews.ItemTypeTabs(ItemType.Module, ItemTypeTabsSettings.Tabs.Details).Visible);
            // LearnerProfiles(All).ItemTypeTabs(MySettings) reads the MySettings visibility key,
            // which "False" hides. UserProfile has no key and stays visible.
            Assert.False(ui.LearnerProfiles(LearnerProfileSettings.Tabs.All).ItemTypeTabs(LearnerProfileSettings.Tabs.MySettings).Visible);
            Assert.True(ui.LearnerProfiles(LearnerProfileSettings.Tabs.UserProfile).Visible);
        }

        [Fact]
        public void ItemTypeAccessRightRetriesWithAllThenGivesWrite()
        {
            // The reader is the mandator's GetSetting method group used directly. Global.All is
            // "1" and Global.Theme is "0".
            Func<string, string> reader = BOMandator.GetMandator(TestDatabase.CreateMandator("Settings",
                "AdminTool.Components.ItemAuthorization.Global.All", "1",
                "AdminTool.Components.ItemAuthorization.Global.Theme", "0")).GetSetting;

            // Theme uses its own "0" and gets none. A null item type and Module without a key both
            // retry with All and get read. At organisation-unit level no key is set, so the result
            // is write.
            Assert.Equal(Right.none, new ItemTypeAccessRight(reader).GetItemTypeAccessRight(ItemType.Theme, AuthorizationLevel.Global));
            Assert.Equal(Right.read, new ItemTypeAccessRight(reader).GetItemTypeAccessRight(null, AuthorizationLevel.Global));
            Assert.Equal(Right.read, new ItemTypeAccessRight(reader).GetItemTypeAccessRight(ItemType.Module, AuthorizationLevel.Global));
            Assert.Equal(Right.write, new ItemTypeAccessRight(reader).GetItemTypeAccessRight(ItemType.Module, AuthorizationLevel.OrganisationalUnit));
        }

        [Fact]
        public void ApiRoleFunctionsComeFromJsonAndUnknownNamesThrow()
        {
            // Unset, the role functions map is empty. The JSON maps role numbers to function
            // names, and "fcnisplatformadmin" matches FcnIsPlatformAdmin ignoring case, while an
            // empty array gives an empty list.
            Assert.Empty(Settings().API.AuthorizationSettings.AllowedRoleFunctions);
            var functions = Settings("AllowedApiRoleFunctions", "{\"1\":[\"fcnisplatformadmin\"],\"4\":[]}").API.AuthorizationSettings.AllowedRoleFunctions;
            Assert.Equal(new List<Function> { Function.FcnIsPlatformAdmin }, functions[1]);
            Assert.Empty(functions[4]);
            // An unknown function name makes reading AuthorizationSettings itself throw
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => Settings("AllowedApiRoleFunctions", "{\"1\":[\"NoSuchFunction\"]}").API.AuthorizationSettings);
        }

        [Fact]
        public void RecertificationAndTeamsSwitchesNeedTheirFeature()
        {
            // A switch alone is not enough: Hybrid needs AdminTool.MSTeams.Enabled, and the
            // recertification function, mail category and calendar-yearly flag need
            // Feature.Recertification.Enabled. Functions unrelated to recertification stay enabled
            // either way.
            FeaturesSettings off = Settings("Feature.MSTeams.Hybrid", "true", "Feature.CalendarYearlyRecertification", "true").Features;
            Assert.False(off.Recertification.FunctionEnabled(Function.FcnReCertificationOverview));
            Assert.True(off.Recertification.FunctionEnabled(Function.FcnIsPlatformAdmin));
            Assert.False(off.Recertification.MailCategoryEnabled("StatusOverride"));
            Assert.False(off.MSTeams.HybridFeature());
            Assert.False(Settings("Feature.CalendarYearlyRecertification", "true").AdminTool.DefaultValues.CalendarYearlyRecertificationActive);

            FeaturesSettings on = Settings("Feature.MSTeams.Hybrid", "true", "AdminTool.MSTeams.Enabled", "true", "Feature.Recertification.Enabled", "true").Features;
            Assert.True(on.Recertification.FunctionEnabled(Function.FcnReCertificationOverview));
            Assert.True(on.MSTeams.HybridFeature());
        }

        [Fact]
        public void TeamsMeetingDefaultsParseGraphEnumsIgnoringCase()
        {
            // The unset defaults are Limited chat, Invited bypass scope and camera allowed.
            // "ENABLED" is parsed ignoring case, and "bogus" falls back to Invited.
            MsTeamsOnlineMeetingDefaultSettings unset = Settings().Features.MSTeams.OnlineMeetingDefaults;
            MsTeamsOnlineMeetingDefaultSettings set = Settings(
                "AdminTool.MSTeams.OnlineMeetingsDefaults.AllowMeetingChat", "ENABLED",
                "AdminTool.MSTeams.OnlineMeetingsDefaults.LobbyBypassScope", "bogus",
                "AdminTool.MSTeams.OnlineMeetingsDefaults.AllowAttendeeToEnableCamera", "false").Features.MSTeams.OnlineMeetingDefaults;

            Assert.Equal(MeetingChatMode.Limited, unset.AllowMeetingChat());
            Assert.Equal(LobbyBypassScope.Invited, unset.LobbyBypassScope());
            Assert.True(unset.AllowAttendeeToEnableCamera());
            Assert.Equal(MeetingChatMode.Enabled, set.AllowMeetingChat());
            Assert.Equal(LobbyBypassScope.Invited, set.LobbyBypassScope());
            Assert.False(set.AllowAttendeeToEnableCamera());
        }
    }
}
