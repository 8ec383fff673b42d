using System;

namespace log4net.Repository.Hierarchy
{
    /// <summary>
    /// Delegate used to handle logger create event notifications.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This delegate must be used when handling the
    /// <see cref="Hierarchy.Hierarchy.LoggerCreatedEvent"/> event. This
    /// event is raised when a new <see cref="ILogger"/> instance is created.
    /// </para>
    /// </remarks>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void LoggerCreationEventHandler(object sender, LoggerCreationEventArgs e);
}
