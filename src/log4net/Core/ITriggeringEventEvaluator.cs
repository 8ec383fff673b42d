/*
 * Decides for each LoggingEvent whether it counts as a triggering event.
 */
namespace log4net.Core
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ITriggeringEventEvaluator
    {
        bool IsTriggeringEvent(LoggingEvent loggingEvent);
    }
}
