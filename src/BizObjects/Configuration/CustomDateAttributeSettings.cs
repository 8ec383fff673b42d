/*
 * Reads one optional integer, the SQL date format option for custom date attributes, through
 * FallbackConfigurationReader with no fallback key and no default, so a missing or empty setting
 * comes back as null.
 */
using System;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   <c>AdminTool.UserProperties.CustomDateAttributes.*</c>
  /// </summary>
  public class CustomDateAttributeSettings : ConfigurationReader
  {
    internal CustomDateAttributeSettings(Func<string, string> settingReader)
      : base(settingReader)
    {
    }

    public int? ConvertSqlDateFormatOption()
    {
      DynamicConfigurationValue specificValue =
        new DynamicConfigurationValue { Key = "AdminTool.UserProperties.CustomDateAttributes.ConvertSqlDateFormat" };
      var value = new FallbackConfigurationReader<int?>(_settingReader)
      {
        SpecificValue = specificValue,
        FallbackValue = null,
        DefaultValue = null
      };
      return value.Value;
    }
  }
}
