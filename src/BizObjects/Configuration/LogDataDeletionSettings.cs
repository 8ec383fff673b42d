using System;

namespace Veldabex.BizObjects.Configuration
{
  public class LogDataDeletionSettings : ConfigurationReader
  {
    /// <summary>
    ///   Creates a new instance of LogDataDeletion settings for a specific single mandator
    /// </summary>
    /// <param name="settingReader">used to read a mandator specific value for a given key</param>
    internal LogDataDeletionSettings(Func<string, string> settingReader)
    : base(settingReader)
    {
    }

    /// <summary>
    ///   Describes number of months, data of a given log type will be stored before truncated (Deletion).
    ///   First it will check if a specific setting is available, if not a fallback will be used One using a wildcard.
    /// </summary>
    /// <param name="type">defines the kind of log for which the number of months is needed</param>
    /// <returns>number of months</returns>
    public int LogsTimeFrameMonths(LogDataEnum type)
    {

      // The type name fills the placeholder, for example Jobs.Deletion.Logs.Login.TimeFrame, with
      // Jobs.Deletion.Logs.All.TimeFrame as the fallback.
      var specificValue = new DynamicConfigurationValue
      {
        Key = "Jobs.Deletion.Logs.{0}.TimeFrame",
        Placeholders = new object[] { type.ToString() }
      };
      var fallbackValue = new DynamicConfigurationValue
      {
        Key = "Jobs.Deletion.Logs.{0}.TimeFrame",
        Placeholders=new object[] { LogDataEnum.All.ToString() }
      };

      // No DefaultValue is set, so if neither key is present the result is 0 months.
      var value = new FallbackConfigurationReader<int>(_settingReader)
      {
        SpecificValue = specificValue,
        FallbackValue = fallbackValue
      };
      return value.Value;
    }
    /// <summary>
    /// Describes number of months, data of a retired user will be stored before marked for deletion and will be deleted on next API run.
    /// </summary>
    public int UserTimeFrameMonths()
    {
      DynamicConfigurationValue specificValue = new DynamicConfigurationValue{Key = "Jobs.Deletion.Users.Retired.TimeFrame"};
      var value = new FallbackConfigurationReader<int>(_settingReader)
      {
        SpecificValue = specificValue,
        DefaultValue = 120
      };
      return value.Value;
    }

    /// <summary>
    ///   Enumeration for types of action logs
    /// </summary>
    public enum LogDataEnum
    {
      All,
      Login,
      ActionLog,
      SystemLog
    }
  }
}
