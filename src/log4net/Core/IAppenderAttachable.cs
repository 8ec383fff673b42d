/*
 * Holds a set of appenders: add, look up by name, remove by instance or name, remove all, or list
 * them via Appenders.
 */
using log4net.Appender;

namespace log4net.Core
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IAppenderAttachable
    {
        void AddAppender(IAppender appender);
        AppenderCollection Appenders { get; }
        IAppender GetAppender(string name);
        void RemoveAllAppenders();
        IAppender RemoveAppender(IAppender appender);
        IAppender RemoveAppender(string name);
    }
}
