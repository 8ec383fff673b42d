using System;

namespace Veldabex.BizObjects.Stats
{
    /// <summary>
    /// A theme session ended: its cache entry expired.
    /// </summary>
    public class ThemeSessionEndedEventArgs : EventArgs
    {
        public ThemeSessionEndedEventArgs(VOThemeSession session)
        {
            Session = session;
        }

        public VOThemeSession Session { get; }
    }
}
