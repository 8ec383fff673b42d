/*
 * Filter values for item assignment; All is -1, and no member has the value zero.
 */
using System;

namespace Veldabex.Core.Enums.Filtering
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum Assignment
    {
        All = -1,
        ChainAssigned = 1,
        DirectAssignment = 2,
        NotAssigned = 3,
        Supplement = 4,
    }
}
