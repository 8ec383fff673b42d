/*
 * Access levels none, read and write, numbered 0, 1 and 2.
 */
using System;

namespace Veldabex.Core.Enums
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum Right
    {
        none = 0,
        read = 1,
        write = 2,
    }
}
