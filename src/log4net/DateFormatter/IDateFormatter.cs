/*
 * Writes a formatted DateTime straight to a TextWriter instead of returning a string.
 */
using System;
using System.IO;

namespace log4net.DateFormatter
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IDateFormatter
    {
        void FormatDate(DateTime dateToFormat, TextWriter writer);
    }
}
