using System;

namespace Veldabex.Core.Enums
{
    /// <summary>
    /// Art des Filters
    /// </summary>
    [Flags]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum TargetGroupFilterType
    {
        /// <summary>
        /// Alle (ohne Zielgruppen)
        /// </summary>
        All = Content | Users,

        /// <summary>
        /// Benutzer
        /// </summary>
        Users = 0x01,

        /// <summary>
        /// Inhalte
        /// </summary>
        Content = 0x02
    }
}
