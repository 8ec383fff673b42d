/*
 * Filter values for certificate state; All is -1, and NotRecievedNotAvailable is its own value 4,
 * not a bitwise combination.
 */
using System;

namespace Veldabex.Core.Enums.Filtering
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum Certificate
    {
        All = -1,
        Recieved = 1,
        NotRecieved = 2,
        NotAvailable = 3,
        NotRecievedNotAvailable = 4
    }
}
