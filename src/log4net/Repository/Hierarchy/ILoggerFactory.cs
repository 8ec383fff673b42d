/*
 * Creates a named Logger belonging to the given repository.
 */
namespace log4net.Repository.Hierarchy
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ILoggerFactory
    {
        Logger CreateLogger(ILoggerRepository repository, string name);
    }
}
