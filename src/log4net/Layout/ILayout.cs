/*
 * Formats a LoggingEvent into a TextWriter and exposes content type, header, footer, and whether
 * exceptions are left unformatted.
 */
using System.IO;
using log4net.Core;

namespace log4net.Layout
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ILayout
    {
        void Format(TextWriter writer, LoggingEvent loggingEvent);

        string ContentType { get; }
        string Header { get; }
        string Footer { get; }
        bool IgnoresException { get; }
    }
}
