/*
 * Serializable target group update modes, from None (0) through append-only to appending with
 * removal or manager assignment.
 */
using System;

namespace Veldabex.BizObjects.Model.AdminTool.ContentManagement
{
    [Serializable]
    public enum TargetGroupUpdateMode
    {
        None = 0,
        AppendOnly = 1,
        AppendAndRemoveOwn = 2,
        AppendAndRemoveAll = 3,
        AppendAndAssignManager = 4,
    }
}
