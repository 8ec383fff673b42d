/*
 * Creates IPlugin instances through its single CreatePlugin method.
 */
namespace log4net.Plugin
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IPluginFactory
    {
        IPlugin CreatePlugin();
    }
}
