using System;

namespace Veldabex.Core.Interfaces
{
    /// <summary>
    /// Id is settable, so the tenant in session state can be switched. Setting&lt;T&gt; returns the
    /// setting typed as T.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IMandator
    {
        /// <summary>
        /// Die GUID des Mandanten im sessionstate.
        /// </summary>
        Guid Id
        {
            get;
            set;
        }

        /// <summary>
        /// Die Einstellung dieses Mandanten.
        /// </summary>
        /// <param name="settingKey">Der Schlüssel der Einstellung</param>
        /// <returns>deren Einstellung</returns>
        T Setting<T>(string settingKey);
    }
}
