using System;

namespace log4net.Util
{
    /// <summary>
    /// Delegate used to handle log4net events.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void LogReceivedEventHandler(object source, LogReceivedEventArgs e);
}
