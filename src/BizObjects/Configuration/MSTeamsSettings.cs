using System;
using WELRODOR.Utils;

namespace Veldabex.BizObjects.Configuration
{
    /// <summary>
    /// Configuration settings of MSTeams feature.
    /// </summary>
    public class MSTeamsSettings : ConfigurationReader
    {
        /// <summary>
        /// The reader is kept by the base class and queried on every call; nothing is cached here.
        /// </summary>
        internal MSTeamsSettings(Func<string, string> settingsReader) : base(settingsReader)
        {
        }

        /// <summary>
        /// Configuration settings of Meeting defaults.
        /// </summary>
        public MsTeamsOnlineMeetingDefaultSettings OnlineMeetingDefaults => new(_settingReader);

        /// <summary>
        /// Get if MS Teams feature is enabled or not. Handle missing configuration setting as false
        /// </summary>
        /// <returns></returns>
        public bool Enabled()
        {
            // A missing or unparsable value reads as false, so the feature stays off until
            // configured.
            return _settingReader.Invoke("AdminTool.MSTeams.Enabled").GetBool(false);
        }

        /// <summary>
        /// Retrieve Azure Active Directory authority url
        /// </summary>
        /// <example> https://login.microsoftonline.com/ </example>
        public string Authority()
        {
            return _settingReader.Invoke("AdminTool.MSTeams.Authority");
        }

        /// <summary>
        /// Retrieve Technical user Id 
        /// </summary>
        public string TechnicalUserId()
        {
            return _settingReader.Invoke("AdminTool.MSTeams.TechnicalUserId");
        }

        /// <summary>
        /// Retrieve MS Teams tenant Id 
        /// </summary>
        public string TenantId()
        {
            return _settingReader.Invoke("AdminTool.MSTeams.TenantId");
        }

        /// <summary>
        /// Retrieve Azure ApplicationId 
        /// </summary>
        public string ClientId()
        {
            return _settingReader.Invoke("AdminTool.MSTeams.ClientId");
        }

        /// <summary>
        /// Retrieve Client app secret 
        /// </summary>
        public string ClientSecret()
        {
            // Returned as stored in configuration; callers should not log this value.
            return _settingReader.Invoke("AdminTool.MSTeams.ClientSecret");
        }

        /// <summary>
        /// Retrieves thumbprint linked to certificate
        /// </summary>
        public string Thumbprint()
        {
            return _settingReader.Invoke("AdminTool.MSTeams.Thumbprint");
        }

        /// <summary>
        /// Checks if MSTeams functionality have to be enabled as part of hybrid learning
        /// </summary>
        public bool HybridFeature()
        {
            // Hybrid is on only when both this switch and the general MS Teams switch are set; a
            // missing value counts as false for either.
            return _settingReader.Invoke("Feature.MSTeams.Hybrid").GetBool(false) && _settingReader.Invoke("AdminTool.MSTeams.Enabled").GetBool(false);
        }
    }

}
