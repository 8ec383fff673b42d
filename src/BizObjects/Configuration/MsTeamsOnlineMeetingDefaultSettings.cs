/*
 * Supplies default options for new Microsoft Teams online meetings, one method per option. Each
 * method reads a single AdminTool.MSTeams.OnlineMeetingsDefaults key on every call and converts it
 * with CommonHelper against a fixed default.
 */
using System;
using Microsoft.Graph;
using WELRODOR.Utils;

namespace Veldabex.BizObjects.Configuration
{
  public class MsTeamsOnlineMeetingDefaultSettings : ConfigurationReader
  {
    /// <summary>
    ///   Creates an instance of default values for online meetings on MS teams
    /// </summary>
    /// <param name="settingReader">specific singleton reader of settings for a mandator</param>
    public MsTeamsOnlineMeetingDefaultSettings(Func<string, string> settingReader) 
      : base(settingReader)
    {
    }

    /// <summary>
    /// Camera, microphone and reactions default to true, while the entry/exit announcement and
    /// automatic recording default to false.
    /// </summary>
    public bool AllowAttendeeToEnableCamera()
    {
      return CommonHelper.GetBool(_settingReader.Invoke("AdminTool.MSTeams.OnlineMeetingsDefaults.AllowAttendeeToEnableCamera"), true);
    }
    public bool AllowAttendeeToEnableMic()
    {
      return CommonHelper.GetBool(_settingReader.Invoke("AdminTool.MSTeams.OnlineMeetingsDefaults.AllowAttendeeToEnableMic"), true);
    }
    public MeetingChatMode AllowMeetingChat()
    {
      // Limited is passed as the default chat mode for CommonHelper.ParseEnum.
      return CommonHelper.ParseEnum(_settingReader.Invoke("AdminTool.MSTeams.OnlineMeetingsDefaults.AllowMeetingChat"), MeetingChatMode.Limited, true);
    }
    public bool AllowTeamworkReactions()
    {
      return CommonHelper.GetBool(_settingReader.Invoke("AdminTool.MSTeams.OnlineMeetingsDefaults.AllowTeamworkReactions"), true);
    }
    public bool IsEntryExitAnnounced()
    {
      return CommonHelper.GetBool(_settingReader.Invoke("AdminTool.MSTeams.OnlineMeetingsDefaults.IsEntryExitAnnounced"), false);
    }
    public LobbyBypassScope LobbyBypassScope()
    {
      // The default is written with its namespace because inside this method the simple name
      // LobbyBypassScope refers to the method itself, not the Graph enum.
      return CommonHelper.ParseEnum(_settingReader.Invoke("AdminTool.MSTeams.OnlineMeetingsDefaults.LobbyBypassScope"), Microsoft.Graph.LobbyBypassScope.Invited, true);
    }
    public bool RecordAutomatically()
    {
      return CommonHelper.GetBool(_settingReader.Invoke("AdminTool.MSTeams.OnlineMeetingsDefaults.RecordAutomatically"), false);
    }
  }
}
