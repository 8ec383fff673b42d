using System;

namespace log4net.Repository
{
    /// <summary>
    /// Called when <see cref="ILoggerRepository" />'s configuration is reset.
    /// </summary>
    /// <param name="sender">The <see cref="ILoggerRepository" /> instance which creates the event.</param>
    /// <param name="e">The event arguments.</param>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void LoggerRepositoryConfigurationResetEventHandler(object sender, EventArgs e);
}
