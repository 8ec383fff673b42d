/*
 * Exposes the path attribute of an element such as IndexSearch's Themes.
 */
using System.Configuration;

namespace Veldabex.ConfigurationSections
{
    /// <summary>
    /// <c>&lt;Element path="..." /&gt;</c>
    /// </summary>
    public class PathElement : ConfigurationElement
    {
        /// <summary>
        /// A missing attribute gives an empty string, not null.
        /// </summary>
        [ConfigurationProperty("path", DefaultValue = "")]
        public string Path => (string)this["path"];
    }
}
