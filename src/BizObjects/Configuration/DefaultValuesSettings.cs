/*
 * Exposes mandator default values for the admin tool. Each property either reads one key through
 * the shared setting reader and converts it with a CommonHelper call that is given a default, or
 * builds a new nested settings object over the same reader. Nothing is cached, so every property
 * access reads the configuration again and picks up its current value.
 * IsAlertPopUpForUpdateTabEnabled instead goes through FallbackConfigurationReader, and
 * CalendarYearlyRecertificationActive combines two feature flags.
 */
using System;
using System.Collections.Generic;
using Veldabex.Core.Enums;
using WELRODOR.Utils;
#pragma warning disable 1591

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   <c>AdminTool.DefaultValues.*</c>
  /// </summary>
  public class DefaultValuesSettings : ConfigurationReader
  {
    /// <summary>
    /// Internal, so instances come only from code inside this assembly; the base constructor throws
    /// ArgumentException when the reader is null.
    /// </summary>
    internal DefaultValuesSettings(Func<string, string> settingReader)
      : base(settingReader)
    {
    }

    /// <summary>
    ///   <c>AdminTool.DefaultValues.ItemAuthorization.*</c>
    /// </summary>
    public ItemAuthorizationSettings ItemAuthorization => new ItemAuthorizationSettings(_settingReader);

    /// <summary>
    ///   <c>AdminTool.DefaultValues.TargetGroupsAuthorization.*</c>
    /// </summary>
    public TargetGroupsAuthorizationSettings TargetGroupsAuthorization => new TargetGroupsAuthorizationSettings(_settingReader);

    /// <summary>
    ///   <c>AdminTool.DefaultValues.TrainingParticipantListPrint.*</c>
    /// </summary>
    public TrainingParticipantListPrintSettings TrainingParticipantListPrint => new TrainingParticipantListPrintSettings(_settingReader);

    /// <summary>
    ///   <c>AdminTool.DefaultValues.RatingCategory.*</c>
    /// </summary>
    public RatingCategorySettings RatingCategory => new RatingCategorySettings(_settingReader);

    /// <summary>
    ///   <c>AdminTool.DefaultValues.RatingReminderWeeks</c> describes the default value for Rating reminder in AdminTool.Trainings.Reminder
    ///   which decides when the the automatic rating reminder should be sent after a training's event end date
    /// </summary>
    public int RatingReminderWeeks => CommonHelper.GetInt(_settingReader.Invoke("AdminTool.DefaultValues.RatingReminderWeeks"), 2);

    /// <summary>
    ///   <c>AdminTool.DefaultValues.RatingReminderChecked</c> describes the default value for Rating reminder in AdminTool.Trainings.Reminder
    ///   whether the the automatic rating reminder should be sent after a training's event end date is checked
    /// </summary>
    public bool RatingReminderChecked=> CommonHelper.GetBool(_settingReader.Invoke("AdminTool.DefaultValues.RatingReminderChecked"), false);

    /// <summary>
    ///   <c>AdminTool.DefaultValues.Inhalte.Trainings.DropdownFilter.TrainingTitlesSelection</c> describes the default value 
    ///   of the dropdpwn filter dropdown on the Trainings Tab.
    /// </summary>
    public TrainingTitlesSelectionType TrainingsDropdownFilterForTrainingTitlesSelection =>
      (TrainingTitlesSelectionType)CommonHelper.GetInt(
        _settingReader.Invoke("AdminTool.DefaultValues.Inhalte.Trainings.DropdownFilter.TrainingTitlesSelection"),
        0);

    /// <summary>
    /// These three keys sit under Feature.EducationTime rather than AdminTool.DefaultValues; the
    /// reset flag defaults to true, the first alert to 4 weeks and the second to 2 weeks, each
    /// passed to CommonHelper as the default.
    /// </summary>
    public bool StatusYearResetActive => CommonHelper.GetBool(_settingReader.Invoke("Feature.EducationTime.StatusYearReset"), true);
    public int YearResetStatusFirstAlertWeeks => CommonHelper.GetInt(_settingReader.Invoke("Feature.EducationTime.YearResetStatusFirstAlertWeeks"), 4);
    public int YearResetStatusSecondAlertWeeks => CommonHelper.GetInt(_settingReader.Invoke("Feature.EducationTime.YearResetStatusSecondAlertWeeks"), 2);

    /// <summary>
    ///   <c>AdminTool.DefaultValues.MailTemplates.*</c>
    /// </summary>
    public MailTemplateSettings MailTemplates => new MailTemplateSettings(_settingReader);
    
    /// <summary>
    ///   <c>AdminTool.DefaultValues.Trainings.*</c>
    /// </summary>
    public TrainingsSettings Trainings => new TrainingsSettings(_settingReader);

    /// <summary>
    /// Reads the default mandatory selection as an integer, with 0 handed to CommonHelper.GetInt as
    /// its default.
    /// </summary>
    public int MandatoryDefaultValue => CommonHelper.GetInt(_settingReader.Invoke("AdminTool.DefaultValues.Inhalt.EduOffers.GeneralProperty.MandatorySelection"), 0);

    public bool IsAlertPopUpForUpdateTabEnabled() 
    {
      // FallbackValue is left unset, so it stays null and FallbackConfigurationReader reads only
      // this one key; when that key is missing or empty the result is true, otherwise the string
      // is converted to bool.
      var specificValue = new DynamicConfigurationValue();
      specificValue.Key = "AdminTool.DefaultValues.Wbt.ReImport.UpdateTab.AlertPopUp.Enabled";
      var value = new FallbackConfigurationReader<bool>(_settingReader)
      {
        SpecificValue = specificValue,
        DefaultValue = true
      };
      return value.Value;
    }
	
	/// <summary>
	/// Both flags must be true; because &amp;&amp; short-circuits, the
	/// CalendarYearlyRecertification key is only read when Feature.Recertification.Enabled yields
	/// true.
	/// </summary>
	public bool CalendarYearlyRecertificationActive => CommonHelper.GetBool(_settingReader.Invoke("Feature.Recertification.Enabled"), false) && CommonHelper.GetBool(_settingReader.Invoke("Feature.CalendarYearlyRecertification"), false);

    public bool ExcludePartiallyMandatorySelection => CommonHelper.GetBool(_settingReader.Invoke("AdminTool.DefaultValues.Inhalt.EduOffers.GeneralProperty.ExcludePartiallyMandatorySelection"), false);

    public bool AlternativeTasPlayerOption => CommonHelper.GetBool(_settingReader.Invoke("AdminTool.DefaultValues.AlternativeTasPlayerOption"), false);
    public bool ReadConfirmationOption => CommonHelper.GetBool(_settingReader.Invoke("AdminTool.DefaultValues.ReadConfirmationOption"), false);
    /// <summary>
    /// Initial option for the TAS player as a plain integer, with 2 passed as the default.
    /// </summary>
    public int TasPlayerInitialOption => CommonHelper.GetInt(_settingReader.Invoke("AdminTool.DefaultValues.TasPlayer.InitialOption"), 2);
    
    public bool CopyTrainingTitleTag2ToTrainingEvent => CommonHelper.GetBool(_settingReader.Invoke("AdminTool.DefaultValues.CopyTrainingTitleTag2ToTrainingEvent"), false);
    
    /// <summary>
    /// The key is given without the AdminTool prefix, and a fresh default list of 1, 2, 3 and 4
    /// weeks is built on every access before being handed to GetSettingIntList.
    /// </summary>
    public List<int> StatusOverride2AlertSpanChoiceWeeks => CommonHelper.GetSettingIntList("StatusOverride2AlertSpanChoiceWeeks", new List<int>(new[] {1,2,3,4}), _settingReader);
    
    public bool TrainerTeamsLinkEnabled => CommonHelper.GetBool(_settingReader.Invoke("TrainerTeamsLinkEnabled"), false);
  }
}
