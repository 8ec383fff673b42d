/*
 * Exposes the scope attribute of IndexSearch's Scope element.
 */
using System.Configuration;

namespace Veldabex.ConfigurationSections
{
    /// <summary>
    /// <c>&lt;Scope scope="..." /&gt;</c>
    /// </summary>
    public class ScopeElement : ConfigurationElement
    {
        /// <summary>
        /// A missing attribute gives an empty string, not null.
        /// </summary>
        [ConfigurationProperty("scope", DefaultValue = "")]
        public string Scope => (string)this["scope"];
    }
}
