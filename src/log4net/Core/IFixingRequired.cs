/*
 * Exposes GetFixedObject, which returns the object's fixed form.
 */
namespace log4net.Core
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IFixingRequired
    {
        object GetFixedObject();
    }
}
