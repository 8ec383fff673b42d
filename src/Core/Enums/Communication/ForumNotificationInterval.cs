/*
 * Enumerates forum notification intervals with explicit values; Never is zero and therefore the
 * enum default.
 */
using System;

namespace Veldabex.Core.Enums.Communication {
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ForumNotificationInterval {
        Never = 0,
        ASAP = 1,
        Daily = 2,
        TwiceDaily = 3,
    }
}
