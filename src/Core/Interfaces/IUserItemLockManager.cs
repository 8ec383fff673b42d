using System;

namespace Veldabex.Core.Interfaces
{
    /// <summary>
    /// Interface zur Sperrung von UserItems.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IUserItemLockManager
    {
        /// <summary>
        /// Versucht eine Sperre auf UserItems zu setzen.
        /// </summary>
        /// <param name="userId">Der Benutzer, für den das Item gesperrt werden soll.</param>
        /// <param name="lockTimeoutMilliseconds">Timeout der Sperrung in Millisekunden.</param>
        /// <param name="itemIds">Die Ids der zu sperrenden UserItems.</param>
        /// <returns>true=>alle Items wurden gesperrt; false=>mindestens eins der Items konnte nicht gesperrt werden</returns>
        bool LockUserItem(int userId, int lockTimeoutMilliseconds, params Guid[] itemIds);

        /// <summary>
        /// Entsperrt die angeforderten UserItems. Wenn nicht gesperrte angegeben sind, werden diese ignoriert.
        /// </summary>
        /// <param name="userId">Der Benutzer, für den das Item gesperrt/entsperrt werden soll.</param>
        /// <param name="itemIds">Die Ids der zu entsperrenden UserItems.</param>
        /// <returns>true=>alle Items wurden entsperrt; false=>mindestens eins der Items konnte nicht entsperrt werden</returns>
        bool UnlockUserItem(int userId, params Guid[] itemIds);
    }
}
