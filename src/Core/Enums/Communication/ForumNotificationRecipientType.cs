/*
 * Enumerates forum notification recipients; TargetGroupAuthorized is zero, so it is what an unset
 * value means.
 */
using System;

namespace Veldabex.Core.Enums.Communication {
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ForumNotificationRecipientType {
        TargetGroupAuthorized = 0,
        SpecifiedRecipients = 1,
        All = 2,
    }
}
