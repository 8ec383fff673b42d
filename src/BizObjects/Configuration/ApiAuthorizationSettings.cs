using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using WELRODOR.Utils;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   Configuration settings relevant for authorization
  /// </summary>
  public class ApiAuthorizationSettings : ConfigurationReader
  {
    private readonly ReadOnlyDictionary<int,List<Core.Enums.Function>> _allowedRoleFunctions;

    /// <summary>
    ///   Creates an instance of Api Authorization settings
    /// </summary>
    /// <param name="settingReader">specific singleton reader of settings for a mandator</param>
    public ApiAuthorizationSettings(Func<string, string> settingReader)
      : base(settingReader)
    {
      // An absent or empty setting leaves the map empty, which means no role has any API function.
      string strAllowedRoleFunctions = settingReader("AllowedApiRoleFunctions");
      Dictionary<int, List<string>> allowedRoleFunctions = new Dictionary<int, List<string>>();
      if (!string.IsNullOrEmpty(strAllowedRoleFunctions))
      {
        // Keys must be numeric role ids in JSON. Invalid JSON throws from the constructor.
        allowedRoleFunctions = JsonConvert.DeserializeObject<Dictionary<int, List<string>>>(strAllowedRoleFunctions);
      }

      // Names are parsed case-insensitively into Function values. The result is built once per
      // instance, and ApiSettings creates a new instance on every access.
      _allowedRoleFunctions =
        new ReadOnlyDictionary<int, List<Core.Enums.Function>>(allowedRoleFunctions.ToDictionary(kvp=>kvp.Key, kvp=>kvp.Value.Select(v=>CommonHelper.ParseEnum<Core.Enums.Function>(v, true)).ToList()));
    }
    /// <summary>
    ///   Settings to determine which functions are allowed for a specific role.
    ///  <p>Value sample for 4 roles:</p>
    ///   {"1":["ReadItems", "ReadContentProgress", "SaveContentProgress"], "2":["ReadItems","ReadContentProgress"], "3":["ReadItems","ReadContentProgress"], "4":[]}
    /// </summary>
    public ReadOnlyDictionary<int,List<Core.Enums.Function>> AllowedRoleFunctions => _allowedRoleFunctions;
  }
}
