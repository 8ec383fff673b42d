using System;

namespace Veldabex.BizObjects.Stats
{
    /// <summary>
    /// A user's session on a theme, as the statistics store it.
    /// </summary>
    [Serializable]
    public class VOThemeSession
    {
        public VOThemeSession(Guid id, Guid themeId)
        {
            ID = id;
            ThemeID = themeId;
        }

        public Guid ID { get; }

        public Guid ThemeID { get; }

        public override string ToString()
        {
            return string.Format("theme session {0} of theme {1}", ID, ThemeID);
        }
    }
}
