/*
 * Time units Day and Hour, with Day as the zero default.
 */
namespace Veldabex.Core.Enums
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum TimeUnits
    {
        Day,
        Hour
    }
}
