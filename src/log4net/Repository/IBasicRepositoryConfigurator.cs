/*
 * Configures a repository with one appender or a params array of them.
 */
using log4net.Appender;

namespace log4net.Repository
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IBasicRepositoryConfigurator
    {
        void Configure(IAppender appender);
        void Configure(params IAppender[] appenders);
    }
}
