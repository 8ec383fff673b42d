/*
 * Wraps an ILogger and exposes it through the Logger property.
 */
namespace log4net.Core
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ILoggerWrapper
    {
        ILogger Logger { get; }
    }
}
