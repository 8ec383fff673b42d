/*
 * Sort orders for items: by creation or alphabetically, each ascending or descending.
 */
using System;

namespace Veldabex.Core.Enums {
[Serializable, System.Runtime.InteropServices.ComVisible(false)]
public enum ItemsSorting {
    CreatedAsc = 0,
    CreatedDesc = 1,
    AlphabeticalAsc = 2,
    AlphabeticalDesc = 3,
}
}
