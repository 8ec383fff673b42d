/*
 * Logs either a level, message and exception with a caller boundary type, or a prebuilt
 * LoggingEvent; IsEnabledFor tests a level beforehand.
 */
using System;
using log4net.Repository;

namespace log4net.Core
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ILogger
    {
        string Name { get; }

        void Log(Type callerStackBoundaryDeclaringType, Level level, object message, Exception exception);

        void Log(LoggingEvent logEvent);

        bool IsEnabledFor(Level level);

        ILoggerRepository Repository { get; }
    }
}
