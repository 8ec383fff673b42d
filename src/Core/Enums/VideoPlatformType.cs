namespace Veldabex.Core.Enums
{
    /// <summary>
    /// Verwendete Videoplattform
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    // Achtung: Der implizite Integer wird in der DB gespeichert!
    public enum VideoPlatformType
    {
        // Default
        Unknown    = 0,
        /// <summary>
        /// Explicit numbers must stay fixed, since the integer itself is stored.
        /// </summary>
        Youtube    = 1,
        MicrosoftStream = 2,
        Viwis = 3,
        ThreeQ = 4,
    }
}
