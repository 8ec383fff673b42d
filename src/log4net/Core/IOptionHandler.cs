/*
 * ActivateOptions applies settings once they are set; IFilter extends this interface.
 */
namespace log4net.Core
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IOptionHandler
    {
        void ActivateOptions();
    }
}
