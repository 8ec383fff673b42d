using System;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   Configuration settings for the API
  /// </summary>
  public class ApiSettings : ConfigurationReader
  {
    /// <summary>
    ///   Creates an instance of API settings
    /// </summary>
    /// <param name="settingReader">specific singleton reader of settings for a mandator</param>
    public ApiSettings(Func<string, string> settingReader)
      : base(settingReader)
    {
    }

    /// <summary>
    ///   Authorization settings of the API
    /// </summary>
    public ApiAuthorizationSettings AuthorizationSettings => new ApiAuthorizationSettings(_settingReader);
  }
}
