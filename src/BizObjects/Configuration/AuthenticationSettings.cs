using System;
using System.Globalization;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   Contains configuration settings for authentication system
  /// </summary>
  /// <example>
  /// Expected values for web.config/appSettings/add:
  /// <![CDATA[<add key="DoUpdateUserProfileFromSSO" value="True"/>  ]]>      
  /// 
  /// Expected values for mandators.config/setting
  /// <![CDATA[<setting xpath="/mandator/logins/local/Wtrealm">adfs_target_url</setting>]]>         
  /// <![CDATA[<setting xpath="/mandator/logins/local/FedMetadataURI">adfs_fedmetadata_url</setting>]]>[<setting xpath="/mandator/logins/local/SSOclaim">adfs_ims_username_claim_name</setting>]]>
  /// <![CDATA[<setting xpath="/mandator/logins/local/ClientId">azure_adfs_client_id</setting>]]>
  /// <![CDATA[<setting xpath="/mandator/logins/local/Tenant">azure_adfs_tenant</setting>]]>
  /// <![CDATA[<setting xpath="/mandator/logins/local/Authority">azure_adfs_authority</setting>]]> -> default value: <![CDATA[https://login.microsoftonline.com/{0}/v2.0]]>
  /// <![CDATA[<setting xpath="/mandator/logins/local/RedirectUri">adfs_redirecturi</setting>]]>
  /// <![CDATA[<setting xpath="/mandator/logins/local/ClientSecret">adfs_client_secret</setting>]]>
  /// <![CDATA[<setting xpath="/mandator/logins/local/AuthorizationEndpoint">OIDC_AZURE_ADFS_AUTHORIZATION_ENDPOINT</setting>]]>
  /// <![CDATA[<setting xpath="/mandator/logins/local/TokenEndpoint">OIDC_AZURE_ADFS_TOKEN_ENDPOINT_ENDPOINT</setting>]]>
  /// </example>

  public class AuthenticationSettings : ConfigurationReader
  {
    /// <summary>
    /// Creates an instance of AuthenticationSettings
    /// </summary>
    /// <param name="settingReader">singleton object to read setting for a specific mandator</param>
    public AuthenticationSettings(Func<string, string> settingReader) : base(settingReader)
    {
    }

    /// <summary>
    ///   Applicable for ADFS with login using username/password.
    ///   <br/>When setting value is true, the user's profile is updated from pre-configured records.
    ///   <br/>When false, the user's profile is _not_ updated during authentication.
    /// </summary>
    public bool DoUpdateUserProfileFromSSO => WELRODOR.Utils.CommonHelper.GetBool(_settingReader.Invoke("DoUpdateUserProfileFromSSO"), false);

    /// <summary>
    ///   ADFS Claim type definition
    /// </summary>
    public string SSOclaim => _settingReader.Invoke("SSOclaim");

    /// <summary>
    /// Applicable for ADFS with login using username/password. ADFS relying party target URL
    /// </summary>
    public string Wtrealm => _settingReader.Invoke("ida:Wtrealm");

    /// <summary>
    /// Applicable for ADFS with login using username/password. ADFS metadata URL
    /// </summary>
    public string FedMetadataURI => _settingReader.Invoke("ida:FedMetadataURI");

    /// <summary>
    ///   Azure-ADFS application Id
    /// </summary>
    public string ClientId => _settingReader.Invoke("ClientId");

    /// <summary>
    /// Azure-ADFS tenant ID<br />
    ///  <example>
    /// <para>Customer tenant ID:       {Guid}</para>
    /// <para>Multi-tenant accounts:    “common”</para>
    /// <para>Only work/school:         “organizations”</para>
    /// <para>Only Microsoft accounts:  “consumers”</para>
    /// </example>
    /// </summary>
    
    public string Tenant => _settingReader.Invoke("Tenant");
    
    /// <summary>
    ///   Represents the authority (URL) of the loggin page for Azure-ADFS
    /// </summary>
    public string Authority => string.Format(CultureInfo.InvariantCulture,
      _settingReader.Invoke("Authority") ?? "https://login.microsoftonline.com/{0}/v2.0", Tenant);

    /// <summary>
    ///   Address to return to upon receiving a response from the authority (Azure-ADFS).
    ///   This address must be registered in the applicatio configuration in Azure portal.
    /// </summary>
    public string RedirectUri => _settingReader.Invoke("redirectUri");

    /// <summary>
    ///  Azure-ADFS configuration for client secret
    /// </summary>
    public string ClientSecret => _settingReader.Invoke("ClientSecret");

    /// <summary>
    ///   Authorization endpoint URL
    /// </summary>
    public string AuthorizationEndpoint => _settingReader.Invoke("AuthorizationEndpoint");

    /// <summary>
    ///   Token endpoint URL
    /// </summary>
    public string TokenEndpoint => _settingReader.Invoke("TokenEndpoint");
  }
}
