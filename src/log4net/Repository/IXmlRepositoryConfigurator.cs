/*
 * Configures a repository from an XmlElement holding its configuration.
 */
using System.Xml;

namespace log4net.Repository
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IXmlRepositoryConfigurator
    {
        void Configure(XmlElement element);
    }
}
