using System;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   Tabs under <c>AdminTool</c>
  /// </summary>
  public class AdminToolSettings : ConfigurationReader
  {
    /// <summary>
    ///   Singleton instance of configuration settings per mandator
    /// </summary>
    /// <param name="settingReader">ConfigurationManager.Instance(mandatorID)</param>
    public AdminToolSettings(Func<string, string> settingReader)
     : base(settingReader)
    {
    }

    /// <summary>
    ///   Settings for validations
    /// </summary>
    public ValidationsSettings Validations => new ValidationsSettings(_settingReader);

    /// <summary>
    ///   Settings for Default values
    /// </summary>
    public DefaultValuesSettings DefaultValues => new DefaultValuesSettings(_settingReader);

    /// <summary>
    ///   Settings for user properties
    /// </summary>
    public UserPropertiesSettings UserProperties => new UserPropertiesSettings(_settingReader);
  }
}
