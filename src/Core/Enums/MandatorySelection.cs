/*
 * Levels of obligation, from Voluntary at zero to Mandatory at two.
 */
using System;

namespace Veldabex.Core.Enums {
[Serializable, System.Runtime.InteropServices.ComVisible(false)]
public enum MandatorySelection {
    Voluntary = 0,
    PartialMandatory = 1,
    Mandatory = 2,
}
}
