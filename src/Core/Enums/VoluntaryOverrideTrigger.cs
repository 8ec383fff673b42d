/*
 * Flags for what triggers a voluntary override; RequalificationAndRecertification is the bitwise
 * OR of both single flags, value 3.
 */
using System;

namespace Veldabex.Core.Enums
{
    [Flags]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum VoluntaryOverrideTrigger
    {
        None = 0,
        
        Requalification = 0x01,
        
        Recertification = 0x02,

        RequalificationAndRecertification = Requalification | Recertification,
    }
}
