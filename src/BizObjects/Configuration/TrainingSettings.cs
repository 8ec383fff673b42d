/*
 * Training-related configuration readers that turn the string values of a key-to-value lookup into
 * typed results with defaults: booleans through GetBool, a date, integers, enum parses and a
 * range-checked month count. TrainingsSettings hands out mail and learner-desktop sections built
 * over its own lookup. RecertificationSettings gates functions and mail categories on one feature
 * flag. TrainingTitleLocationTypeSettings fills a configured template with localized texts chosen
 * by training counts, producing a location-type label.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using WELRODOR.Utils;
using Veldabex.Core;
using Veldabex.Core.Enums;
using log4net;
using static BOTraining;

namespace Veldabex.BizObjects.Configuration
{
    /// <summary>
    /// Settings for all training related mails
    /// </summary>
    public class TrainingMailSettings : ConfigurationReader
    {
        /// <summary>
        /// Static logger shared by all instances; here it only reports an export format that cannot
        /// be parsed.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public TrainingMailSettings(Func<string, string> settingReader) : base(settingReader)
        {
        }

        public ExportFormat GetParticipantListExportFormat()
        {
            // Raw string, possibly null or unrecognised; the parse below ignores case, so "excel"
            // matches the same member as "EXCEL".
            string configuredExportFormat = _settingReader.Invoke("AdminTool.Trainings.Mail.ParticipantListAttachmentFormat");

            var exportformat = ExportFormat.EXCEL;

            // TryParse overwrites the EXCEL preset even on failure, with the enum's zero value,
            // which is EXCEL too; the failure is only logged.
            if (!Enum.TryParse(configuredExportFormat, true, out exportformat))
                Log.ErrorFormat("Failed to parse valid '{0}' enum value from configuration value '{1}'", typeof(ExportFormat).FullName, configuredExportFormat);
            
            return exportformat;
        }

        /// <summary>
        /// Passes on whatever GetDate yields for the raw setting string, so callers must handle a
        /// null date.
        /// </summary>
        public DateTime? EventFeedbackStartDate => _settingReader.Invoke("AdminTool.Trainings.Mail.EventFeedbackStartDate").GetDate();
    }

    /// <summary>
    /// Settings for printing training participant lists.
    /// </summary>
    public class TrainingParticipantListPrintSettings : ConfigurationReader
    {
        /// <summary>
        /// Internal, so only code in this assembly can create instances.
        /// </summary>
        internal TrainingParticipantListPrintSettings(Func<string, string> settingsReader) : base(settingsReader)
        {
        }

        public bool PrintTimePartOfTrainingEventDate()
        {
            // SpecificValue and FallbackValue point at the same key, so there is only one setting
            // to resolve, and false is the DefaultValue.
            var specificValue = new DynamicConfigurationValue { Key = "AdminTool.Inhalt.TrainingParticipantList.PrintTimePartOfTrainingEventDate" };
            return new FallbackConfigurationReader<bool>(_settingReader)
            {
                SpecificValue = specificValue,
                FallbackValue = specificValue,
                DefaultValue = false
            }.Value;
        }

        public List<string> ParticipantColumnList()
        {
            // Reads the column names as strings through CommonHelper.GetSettingStringList; unlike
            // the integer lists in this file, no default list is passed.
            return CommonHelper.GetSettingStringList("AdminTool.Content.Training.Participants.ColumnList", _settingReader);
        }
    }

    /// <summary>
    /// Stores the lookup passed in but exposes no settings of its own;
    /// TrainingsSettings.LearnerDesktop creates a new one on each access.
    /// </summary>
    public class TrainingsLearnerDesktopSettings
    {
        private Func<string, string> _setting;

        public TrainingsLearnerDesktopSettings(Func<string, string> setting)
        {
            _setting = setting;
        }
    }

    /// <summary>
    /// Settings for recertification
    /// </summary>
    public class RecertificationSettings : ConfigurationReader
    {
        private static log4net.ILog log = log4net.LogManager.GetLogger(typeof(RecertificationSettings));

        internal RecertificationSettings(Func<string, string> settingsReader) : base(settingsReader)
        {

        }

        public bool Enabled()
        {
            // Master switch for recertification, with false passed as GetBool's default.
            return _settingReader.Invoke("Feature.Recertification.Enabled").GetBool(false);
        }

        /// <summary>
        /// Helper method to check if the "complete Feature" and additionally the function layer is enabled for the given function
        /// </summary>
        /// <param name="func">The function to be checked</param>
        /// <returns>Returns true if the complete feature "recertification" is enabled or the functions StatusOverrideTG, StatusOverrideUser, 
        /// CertOverview, SetRecertification are not disabled.</returns>
        public bool FunctionEnabled(Function func)
        {
            // && binds tighter than ||, so this is Enabled() or func being none of the four
            // recertification functions; with the feature off, FcnReCertificationOverview gives
            // false while any other Function gives true, and with it on every function gives true.
            return this.Enabled() || func != Function.FcnStatStatusOverrideTG && func != Function.FcnStatStatusOverrideUser && func != Function.FcnReCertificationOverview && func != Function.FcnReCertificationSetDate;
        }

        /// <summary>
        /// Helper method to check if the given mail category is enabled
        /// </summary>
        /// <param name="category">The mail category to be checked</param>
        /// <returns>Returns true if the complete feature "recertification" is enabled or the category is not "StatusOverride".</returns>
        public bool MailCategoryEnabled(string category)
        {
            // With the feature off, only the exact, case-sensitive string "StatusOverride" is
            // blocked; null or any other category yields true.
            return this.Enabled() || category != "StatusOverride";
        }
    }

    public class TrainingsSettings : ConfigurationReader
    {
        private static log4net.ILog log = log4net.LogManager.GetLogger(typeof(TrainingsSettings));

        internal TrainingsSettings(Func<string, string> settingsReader) : base(settingsReader)
        {
        }

        /// <summary>
        /// A new TrainingMailSettings over the same lookup on every access.
        /// </summary>
        public TrainingMailSettings MailSettings => new(_settingReader);

        public TrainingsLearnerDesktopSettings LearnerDesktop => new(_settingReader);

        public int DefaultEndOfFeedbackReminderPeriodMonths()
        {
            var specificValue = new DynamicConfigurationValue { Key = "AdminTool.Inhalt.Trainings.DefaultEndOfFeedbackReminderPeriodMonths" };
            // SpecificValue and FallbackValue share one key, so only that setting and the
            // DefaultValue of 3 take part.
            var reader = new FallbackConfigurationReader<int>(_settingReader)
            {
                SpecificValue = specificValue,
                FallbackValue = specificValue,
                DefaultValue = 3
            };
            // Allowed range is 1 to 6 months inclusive; a configured 0 or 7 is logged and replaced
            // by 3, while 5 is returned unchanged.
            if (reader.Value <1 || reader.Value > 6)
            {
                log.ErrorFormat("Invalid value for setting AdminTool.Inhalt.Trainings.DefaultEndOfFeedbackReminderPeriodMonths ({0}), resolving to default: ({1})", reader.Value, reader.DefaultValue);
                return reader.DefaultValue;
            }
            else return reader.Value;
        }

        public bool DefaultIsWaitingListAutomaticallyAdvanced()
        {
            return _settingReader.Invoke("AdminTool.Inhalt.Trainings.DefaultIsWaitingListAutomaticallyAdvanced").GetBool(false);
        }

        public bool DoesTrainerSeeOnlyTrainedEvents()
        {
            return _settingReader.Invoke("AdminTool.Inhalt.Trainings.DoesTrainerSeeOnlyTrainedEvents").GetBool(false);
        }

        public bool DoesTrainingHasEducationTimePrecondition()
        {
            return _settingReader.Invoke("AdminTool.Inhalt.Trainings.HasEducationTimePrecondition").GetBool(false);
        }

        /// <summary>
        /// Week counts, with 0 passed as GetInt's default.
        /// </summary>
        public int EventFeedbackStartWeeks() => _settingReader.Invoke("AdminTool.Trainings.EventFeedbackStartWeeks").GetInt(0);
        public int EventFeedbackRemindertWeeks() => _settingReader.Invoke("AdminTool.Trainings.EventFeedbackRemindertWeeks").GetInt(0);


        public List<OvernightOption> OvernightOptionsList 
        { 
            get 
            {
                var overnightOptions = new List<OvernightOption>();
                OvernightOption resultEnum = OvernightOption.NotSpecified;

                // These six OvernightOption values, as integers, are passed as the default list to
                // CommonHelper.GetSettingIntList.
                foreach (var value in CommonHelper.GetSettingIntList("AdminTool.Inhalt.Trainings.OvernightOptions", new List<int>{(int)OvernightOption.NotSpecified, (int)OvernightOption.None, (int)OvernightOption.Provider, (int)OvernightOption.Other, (int)OvernightOption.SingleRoom, (int)OvernightOption.DoubleRoom}, _settingReader))
                {
                    // Each integer goes through its string form; Enum.TryParse accepts numeric
                    // strings, so a number that is not a named OvernightOption still parses and is
                    // added.
                    if (Enum.TryParse(value.ToString(), out resultEnum))
                    {
                        overnightOptions.Add(resultEnum);
                    }
                }
                return overnightOptions;
            } 
        }

        public bool IsQualifiedTrainerMandatory()
        {
            return _settingReader.Invoke("AdminTool.Trainings.QualifiedTrainerMandatory").GetBool(false);
        }
    }

    /// <summary>
    /// Builds the location-type label for one training or a group, where the regular, virtual and
    /// hybrid counts decide which localized texts fill the configured template.
    /// </summary>
    public class TrainingTitleLocationTypeSettings : ConfigurationReader
    {
        /// <summary>
        /// Counts start at 0; LocationType only checks whether each is above zero.
        /// </summary>
        private int _regularTrainingsCount = 0;
        private int _virtualTrainingsCount = 0;
        private int _hybridTrainingsCount = 0;

        /// <summary>
        /// Maps localization keys to display texts, separate from the settings lookup held by the
        /// base class.
        /// </summary>
        private Func<string, string> _localizationReader;

        /// <summary>
        /// " / " joins texts inside the template, while " // " marks the spot before the hybrid
        /// text; neither string contains the other, so the two replacements do not interfere.
        /// </summary>
        private const string _separator = " / ";
        private const string _separatorHybrid = " // ";
        private const string _regularTrainingsPlaceholder = "{regularTrainings}";
        private const string _virtualTrainingsPlaceholder = "{virtualTrainings}";
        private const string _hybridTrainingsPlaceholder = "{hybridTrainings}";

        internal TrainingTitleLocationTypeSettings(int? totalTrainingsCount, int? virtualTrainingsCount, int? hybridTrainingsCount, Func<string, string> settingsReader, Func<string, string> localizationReader) : base(settingsReader)
        {
            // Virtual and hybrid are set first because the regular count is derived from them: a
            // total of 10 with 3 virtual and 2 hybrid gives 5 regular.
            if (virtualTrainingsCount != null)
                _virtualTrainingsCount = (int)virtualTrainingsCount;

            if (hybridTrainingsCount != null)
                _hybridTrainingsCount = (int)hybridTrainingsCount;

            // A null total leaves the regular count at 0; a result at or below zero simply hides
            // the regular text.
            if (totalTrainingsCount != null)
                _regularTrainingsCount = (int)totalTrainingsCount - _virtualTrainingsCount - _hybridTrainingsCount;

            _localizationReader = localizationReader;
        }

        internal TrainingTitleLocationTypeSettings(bool? isVirtualTraining, bool? isHybridTraining, Func<string, string> settingsReader, Func<string, string> localizationReader) : base(settingsReader)
        {
            // Exactly one count becomes 1: virtual wins over hybrid, and when both flags are null
            // or false the training counts as regular.
            if (isVirtualTraining != null && (bool)isVirtualTraining)
                _virtualTrainingsCount = 1;
            else if(isHybridTraining != null && (bool)isHybridTraining)
                _hybridTrainingsCount = 1;
            else
                _regularTrainingsCount = 1;

            _localizationReader = localizationReader;
        }

        public string LocationType
        {
            get
            {
                // Template from settings, holding the placeholders and separators replaced below;
                // a null template makes the first Replace call throw.
                var locationType = _settingReader.Invoke("LearnerDesktop.UI.TrainingLocationType");

                var regularTrainingsText = _regularTrainingsCount > 0
                    ? _localizationReader("LearnerDesktop.ToggleControl.Text.Presence")
                    : string.Empty;

                var virtualTrainingsText = _virtualTrainingsCount > 0
                    ? _localizationReader("LearnerDesktop.ToggleControl.Text.Virtual")
                    : string.Empty;

                var hybridTrainingsText = _hybridTrainingsCount > 0
                    ? _localizationReader("LearnerDesktop.ToggleControl.Text.Hybrid")
                    : string.Empty;

                // The " / " separator survives only when both the regular and the virtual text are
                // non-blank.
                var separatorIfRegularTrainingsExist = !string.IsNullOrWhiteSpace(regularTrainingsText) && !string.IsNullOrWhiteSpace(virtualTrainingsText) ? _separator : string.Empty;
                // The " // " marker becomes " / " when hybrid text exists alongside regular or
                // virtual text; otherwise it is removed.
                var separatorHybridTrainingIfNeeded = (!string.IsNullOrWhiteSpace(regularTrainingsText) || !string.IsNullOrWhiteSpace(virtualTrainingsText)) && !string.IsNullOrWhiteSpace(hybridTrainingsText) ? _separator : string.Empty;

                // Order matters: for "{regularTrainings} / {virtualTrainings} //
                // {hybridTrainings}" with counts 2, 0 and 1, the regular text goes in, " / " is
                // removed, the virtual placeholder is emptied, " // " becomes " / " and the hybrid
                // text goes in, giving "Presence-text / Hybrid-text".
                locationType = locationType.Replace(_regularTrainingsPlaceholder, regularTrainingsText)
                                           .Replace(_separator, separatorIfRegularTrainingsExist)
                                           .Replace(_virtualTrainingsPlaceholder, virtualTrainingsText)
                                           .Replace(_separatorHybrid, separatorHybridTrainingIfNeeded)
                                           .Replace(_hybridTrainingsPlaceholder, hybridTrainingsText);
                return locationType;
            }
        }

    }
}
