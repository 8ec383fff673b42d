using System;
using WELRODOR.Utils;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   Configuration settings related to client requirements
  /// </summary>
  public class ClientRequirementSettings : ConfigurationReader
  {
    /// <summary>
    ///   Singleton instance of configuration settings per mandator
    /// </summary>
    /// <param name="settingReader">ConfigurationManager.Instance(mandatorID)</param>
    public ClientRequirementSettings(Func<string, string> settingReader)
    :base(settingReader)
    {
    }
    
    /// <summary>
    ///   Boolean value if special redirection to the beginning of supplier homepage should be executed, if a client requirement is not given (e.g. net framework)
    /// </summary>
    public bool DoRedirectToSupportedBrowser => CommonHelper.GetBool(_settingReader.Invoke("General.ClientRequirement.DoRedirectToSupportedBrowser"), true);
  }
}
