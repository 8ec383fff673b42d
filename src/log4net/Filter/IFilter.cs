/*
 * Filter giving a FilterDecision per event, linked to the following filter through Next.
 */
using log4net.Core;

namespace log4net.Filter
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IFilter : IOptionHandler
    {
        FilterDecision Decide(LoggingEvent loggingEvent);
        IFilter Next { get; set; }
    }
}
