using System.Configuration;

namespace Veldabex.ConfigurationSections
{
    /// <summary>
    /// The platform's sections in the running program's config file.
    /// </summary>
    public static class VeldabexConfiguration
    {
        public static IndexSearchSection IndexSearch => (IndexSearchSection)ConfigurationManager.GetSection("IndexSearch");

        public static TechnicalSection Technical => (TechnicalSection)ConfigurationManager.GetSection("Technical");
    }
}
