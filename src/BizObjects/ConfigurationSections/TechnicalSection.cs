using System.Configuration;

namespace Veldabex.ConfigurationSections
{
    /// <summary>
    /// <c>&lt;Technical&gt;</c>: <c>&lt;SessionTimeout value="..." /&gt;</c>, the session timeout in seconds.
    /// </summary>
    public class TechnicalSection : ConfigurationSection
    {
        [ConfigurationProperty("SessionTimeout", IsRequired = true)]
        public IntegerElement SessionTimeout => (IntegerElement)this["SessionTimeout"];
    }
}
