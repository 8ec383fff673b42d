using System;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   <c>LearnerDesktop.*</c>
  /// </summary>
  public class LearnerDesktopSettings : ConfigurationReader
  {
    /// <summary>
    ///   Singleton instance of configuration settings per mandator
    /// </summary>
    /// <param name="settingReader">ConfigurationManager.Instance(mandatorID)</param>
    public LearnerDesktopSettings(Func<string, string> settingReader)
     : base(settingReader)
    {
    }

    /// <summary>
    ///   <c>LearnerDesktop.UI.*</c>
    /// </summary>
    public UISettings UI => new UISettings(_settingReader);
    /// <summary>
    ///   <c>LearnerDesktop.Booking.AllowAlternativeManagerWhenBooking.*</c>
    /// </summary>
    public bool AllowAlternativeManagerWhenBooking(ItemType itemType)
    {
      var specificValue = new DynamicConfigurationValue
      {
        Key = "LearnerDesktop.Booking.AllowAlternativeManagerWhenBooking.{0}",
        Placeholders = new object[] { itemType.ToString()}
      };
      // If neither the type-specific key nor the All key is set, alternative managers are not
      // allowed when booking.
      var fallbackValue = new DynamicConfigurationValue { Key = "LearnerDesktop.Booking.AllowAlternativeManagerWhenBooking.{0}", Placeholders = new object[] { ItemType.All } };
      var value = new FallbackConfigurationReader<bool>(_settingReader)
      {
        SpecificValue = specificValue,
        FallbackValue= fallbackValue, 
        DefaultValue = false
      };
      return value.Value;
    }

    /// <summary>
    /// setting for the amount of weeks after the end date of a course or trainings for the opportunity of them rate them 
    /// </summary>
    public int? RatingAvailabilityWeeks => WELRODOR.Utils.CommonHelper.GetInt(_settingReader.Invoke("LearnerDesktop.RatingAvailabilityWeeks"));

    /// <summary>
    ///   <c>LearnerDesktop.LoadingIndicatorWaitTimeSeconds</c> describes an filter setting which contains the number of seconds after a loading indicator is suppressed
    /// </summary>
    public int? LoadingIndicatorWaitTimeSeconds => WELRODOR.Utils.CommonHelper.GetInt(_settingReader.Invoke("LearnerDesktop.LoadingIndicatorWaitTimeSeconds"));
  }
}
