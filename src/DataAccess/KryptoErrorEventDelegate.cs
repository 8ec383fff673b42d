/*
 * Declares delegate types for error and message events and a parameterless GUI refresh callback.
 */
using System;

namespace Veldabex.DataAccess
{
    #region Delegate
    public delegate void KryptoErrorEventHandler(object sender, KryptoErrorEventArgs e);

    public delegate void KryptoMsgEventHandler(object sender, KryptoMsgEventArgs e);

    public delegate void ScriptExecuter_GUIRefresh();
    #endregion Delegate
}
