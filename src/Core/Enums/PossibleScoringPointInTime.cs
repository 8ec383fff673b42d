using System;

namespace Veldabex.Core.Enums
{
    /// <summary>
    /// Enthält die explizite Entscheidung zu den Abhängigkeiten zwischen UserItems im Hinblick auf Datumsvergleiche
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum PossibleScoringPointInTime
    {
        /// <summary>
        /// Berücksichtigt alle Versionen
        /// </summary>
        All = 0,

        /// <summary>
        /// Berücksichtigt nur die gültige Version
        /// </summary>
        OnlyCurrent
    }
}
