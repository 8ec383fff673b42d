/*
 * Turns a LoggingEvent into any object; the TypeConverter attribute names RawLayoutConverter for
 * conversion.
 */
using log4net.Core;
using log4net.Util.TypeConverters;

namespace log4net.Layout
{
    [TypeConverter(typeof(RawLayoutConverter))]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IRawLayout
    {
        object Format(LoggingEvent loggingEvent);
    }
}
