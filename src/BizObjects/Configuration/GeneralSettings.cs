using System;
using WELRODOR.Utils;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   General configuration settings
  /// </summary>
  public class GeneralSettings : ConfigurationReader
  {
    /// <summary>
    ///   Singleton instance of configuration settings per mandator
    /// </summary>
    /// <param name="settingReader">ConfigurationManager.Instance(mandatorID)</param>
    public GeneralSettings(Func<string, string> settingReader)
      : base(settingReader)
    {
    }
    /// <summary>
    ///   Client requirement configuration settings
    /// </summary>
    public ClientRequirementSettings ClientRequirements => new ClientRequirementSettings(this._settingReader);

    /// <summary>
    ///   Language id for shell login page, deceiding the language for a user who is not logged in yet.
    /// </summary>
    public int? AuthPageLanguageId => CommonHelper.GetInt(_settingReader.Invoke("General.AuthPageLanguageId"));
 
  }
}
