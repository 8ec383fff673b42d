using log4net.Core;

namespace log4net.Appender
{
    /// <summary>
    /// Adds an array overload of DoAppend, so events can be passed in one call.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IBulkAppender : IAppender {
        /// <summary>
        /// Log the array of logging events in Appender specific way.
        /// </summary>
        /// <param name="loggingEvents">The events to log.</param>
        void DoAppend(LoggingEvent[] loggingEvents);
    }
}
