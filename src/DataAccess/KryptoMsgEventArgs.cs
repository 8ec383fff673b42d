using System;

namespace Veldabex.DataAccess
{
    /// <summary>
    /// Arguments of <see cref="KryptoMsgEventHandler"/>.
    /// </summary>
    public class KryptoMsgEventArgs : EventArgs
    {
    }
}
