/*
 * Filter values for item status; besides All at -1, each member copies its value from
 * ProgressState, so 0 to 3 cast directly between them.
 */
using System;

namespace Veldabex.Core.Enums.Filtering
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ItemsStatus
    {
        All = -1,
        Untouched = (int) ProgressState.Untouched,
        InProgress = (int) ProgressState.InProgress,
        Passed = (int) ProgressState.Passed,
        Failed = (int) ProgressState.Failed
    }
}
