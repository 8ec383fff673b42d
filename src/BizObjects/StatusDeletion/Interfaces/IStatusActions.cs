/*
 * Supplies lists of string-typed entry actions for the pre-delete, delete and restore phases.
 */
using System.Collections.Generic;

namespace Veldabex.BizObjects.StatusDeletion.Interfaces
{
    public interface IStatusActions
    {
        List<IEntryAction<string>> PreDeleteActions();
        List<IEntryAction<string>> DeleteActions();
        List<IEntryAction<string>> RestoreActions();
    }
}
