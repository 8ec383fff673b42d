namespace log4net.Core
{
    /// <summary>
    /// Used when a repository is created
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void LoggerRepositoryCreationEventHandler(object sender, LoggerRepositoryCreationEventArgs e);
}
