using System;
using Veldabex.BizObjects.Mail;
using MessageHeader = Veldabex.BizObjects.Mail.MessageHeader;

namespace Veldabex.BizObjects.Configuration
{
  /// <summary>
  ///   Represents configuration settings for mandator specific default values
  /// </summary>
  /// <example>
  ///   Settings
  ///   <code>
  ///     ...   DefaultValues
  ///             MailTemplates
  ///               MailHeaderSensitivity :    [0,1,2,3]
  ///   </code>
  /// </example>
  public class MailTemplateSettings:ConfigurationReader
  {
    internal MailTemplateSettings(Func<string, string> settingReader) 
    : base(settingReader)
    {
    }

    /// <summary>
    ///   defines the security level of the mail header to send
    /// </summary>
    public MessageHeader.MessageSensitivityLevel GetMailHeaderSensitivity()
    {
      // Specific and fallback are the same key. When it is absent, Normal is used, and a value
      // outside the enum names throws.
      var specificValue = new DynamicConfigurationValue { Key = "AdminTool.DefaultValues.MailTemplates.MailHeaderSensitivity" };
      var fallbackValue = new DynamicConfigurationValue { Key = "AdminTool.DefaultValues.MailTemplates.MailHeaderSensitivity" };
      var value = new FallbackConfigurationReader<MessageHeader.MessageSensitivityLevel>(_settingReader)
      {
        SpecificValue = specificValue,
        FallbackValue = fallbackValue,
        DefaultValue = MessageHeader.MessageSensitivityLevel.Normal
      };
      return value.Value;
    }
  }
}
