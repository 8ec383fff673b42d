/*
 * Converter that checks CanConvertTo for a target type before ConvertTo produces a value of it.
 */
using System;

namespace log4net.Util.TypeConverters
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IConvertTo
    {
        bool CanConvertTo(Type targetType);
        object ConvertTo(object source, Type targetType);
    }
}
