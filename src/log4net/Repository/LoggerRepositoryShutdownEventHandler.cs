using System;

namespace log4net.Repository
{
    /// <summary>
    /// Called when <see cref="ILoggerRepository" />'s shutdown event handlers have completed.
    /// </summary>
    /// <param name="sender">The <see cref="ILoggerRepository" /> instance which creates the event.</param>
    /// <param name="e">The event arguments.</param>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void LoggerRepositoryShutdownEventHandler(object sender, EventArgs e);
}
