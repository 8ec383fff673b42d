using log4net.Core;

namespace log4net.Appender
{
    /// <summary>
    /// Implement this interface for your own strategies for printing log statements.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IAppender
    {
        /// <summary>
        /// Gets the name of this appender.
        /// </summary>
        /// <value>The name of the appender.</value>
        /// <remarks>The name uniquely identifies the appender.</remarks>
        string Name
        {
            // Name is the key that IAppenderAttachable.GetAppender and RemoveAppender(string) look
            // appenders up by. The remarks require it to identify the appender uniquely.
            get; set;
        }

        /// <summary>
        /// Close this appender instance. The appender cannot be used after Close has been called.
        /// </summary>
        void Close();

        /// <summary>
        /// Log the logging event in Appender specific way.
        /// </summary>
        /// <param name="loggingEvent">The event to log.</param>
        /// <seealso cref="log4net.Core.LoggingEvent"/>
        void DoAppend(LoggingEvent loggingEvent);       
    }
}
