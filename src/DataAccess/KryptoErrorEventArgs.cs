using System;

namespace Veldabex.DataAccess
{
    /// <summary>
    /// Arguments of <see cref="KryptoErrorEventHandler"/>.
    /// </summary>
    public class KryptoErrorEventArgs : EventArgs
    {
    }
}
