namespace log4net.Core
{
    /// <summary>
    /// Creates new wrapper objects
    /// </summary>
    /// <param name="logger">This wrapper's <see cref="ILogger" /> implementation.  This will be the argument passed to <see cref="ILoggerWrapper" />. </param>
    /// <returns>A new wrapper object wrapping <paramref name="logger" /></returns>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate ILoggerWrapper WrapperCreationHandler(ILogger logger);
}
