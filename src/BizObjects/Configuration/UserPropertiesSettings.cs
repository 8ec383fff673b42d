using System;

namespace Veldabex.BizObjects.Configuration
{
    /// <summary>
    /// Configuration settings for "UserProperties" section.
    /// </summary>
    public class UserPropertiesSettings : ConfigurationReader
    {
        internal UserPropertiesSettings(Func<string, string> settingReader) : base(settingReader)
        {
        }

        /// <summary>
        /// Configuration settings for "Custom Date Attribute" 
        /// </summary>
        public CustomDateAttributeSettings CustomDateAttribute => new(_settingReader);
    }
}
