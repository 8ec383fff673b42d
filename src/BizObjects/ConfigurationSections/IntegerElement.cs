using System.Configuration;

namespace Veldabex.ConfigurationSections
{
    /// <summary>
    /// <c>&lt;Element value="..." /&gt;</c> holding a whole number.
    /// </summary>
    public class IntegerElement : ConfigurationElement
    {
        [ConfigurationProperty("value", IsRequired = true)]
        public int Integer => (int)this["value"];
    }
}
