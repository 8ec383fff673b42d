/*
 * Converter that reports via CanConvertFrom whether a source type is supported, then ConvertFrom
 * converts.
 */
using System;

namespace log4net.Util.TypeConverters
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IConvertFrom
    {
        bool CanConvertFrom(Type sourceType);
        object ConvertFrom(object source);
    }
}
