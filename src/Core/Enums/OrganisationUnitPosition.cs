/*
 * Flags for a position in an organisation unit; Employee is zero, meaning no flag set.
 */
using System;

namespace Veldabex.Core.Enums
{
    [Serializable]
    [Flags]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum OrganisationUnitPosition
    {
        Employee = 0,
        Manager = 1,
        Delegate = 2,
    }
}
