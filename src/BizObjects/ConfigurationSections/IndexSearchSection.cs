using System.Configuration;

namespace Veldabex.ConfigurationSections
{
    /// <summary>
    /// <c>&lt;IndexSearch&gt;</c>: the search scope and the folders of the library, the documents and the themes.
    /// </summary>
    public class IndexSearchSection : ConfigurationSection
    {
        [ConfigurationProperty("Scope")]
        public ScopeElement Scope => (ScopeElement)this["Scope"];

        [ConfigurationProperty("Library")]
        public PathElement Library => (PathElement)this["Library"];

        [ConfigurationProperty("Documents")]
        public PathElement Documents => (PathElement)this["Documents"];

        [ConfigurationProperty("Themes")]
        public PathElement Themes => (PathElement)this["Themes"];
    }
}
