/*
 * Kind of time restriction on a module: none, static or relative, explicitly numbered.
 */
using System;

namespace Veldabex.Core.Enums
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ModuleTimeRestrictionType
    {
        None = 0,
        Static = 1,
        Relative = 2
    }
}
