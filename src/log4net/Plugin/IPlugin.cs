using log4net.Repository;

namespace log4net.Plugin
{
    /// <summary>
    /// Interface implemented by logger repository plugins.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IPlugin
    {
        string Name { get; }
        /// <summary>
        /// Attach receives the repository; Shutdown ends the plugin's work.
        /// </summary>
        void Attach(ILoggerRepository repository);
        void Shutdown();
    }
}
