/*
 * TasPlayer choices Old, New and Alternative start at 1, so zero has no name.
 */
using System;

namespace Veldabex.Core.Enums {
[Serializable, System.Runtime.InteropServices.ComVisible(false)]
public enum TasPlayer {
    Old = 1,
    New = 2,
    Alternative = 3,
}
}
