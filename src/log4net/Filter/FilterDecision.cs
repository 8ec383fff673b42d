/*
 * Filter outcome: Deny -1, Neutral 0 and Accept 1; Neutral is the default.
 */
namespace log4net.Filter
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum FilterDecision
    {
        Deny = -1,
        Neutral = 0,
        Accept = 1
    }
}
