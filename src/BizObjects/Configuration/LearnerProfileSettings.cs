using System;

namespace Veldabex.BizObjects.Configuration
{

  /// <summary>
  ///   <c>LearnerDesktop.UI.LearnerProfile.*</c>
  /// </summary>
  public class LearnerProfileSettings : ConfigurationReader
  {
    private Tabs _tab;

    /// <summary>
    ///   Describes the tabs in a learner's profile overlay frame
    /// </summary>
    public enum Tabs
    {
      All=0,
      UserProfile=1,
      EditProfile=2,
      MySettings=3,
      AdditionalInformation=4
    }

    /// <summary>
    ///   Singleton instance of configuration settings per mandator
    /// </summary>
    /// <param name="tab">specific tab to get values for</param>
    /// <param name="settingReader">ConfigurationManager.Instance(mandatorID)</param>
    internal LearnerProfileSettings(Tabs tab,Func<string, string> settingReader)
      : base(settingReader)
    {
      this._tab = tab;
    }

    /// <summary>
    ///   <c>LearnerDesktop.UI.LearnerProfile.Tabs.*</c>
    /// </summary>
    public LearnerProfileSettings ItemTypeTabs(Tabs tab)
    {
      // Each call returns a new reader for another tab over the same setting source.
      return new LearnerProfileSettings(tab, _settingReader);
    }

    public bool Visible
    {
      get
      {
        var key = $"LearnerDesktop.UI.LearnerProfile.Tabs.{_tab.ToString()}.Visible";
        // Missing or non-boolean text makes the tab visible. Only a parsable false hides it.
        if (!bool.TryParse(_settingReader(key), out var result))
        {
          result = true;
        }
        return result;
      }
    }
  }
}
