namespace Veldabex.Web.UI
{
    /// <summary>
    /// Art einer Aktion (Button)
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ActionType
    {
        /// <summary>
        /// Buchen
        /// </summary>
        Book = 0,
        /// <summary>
        /// Starten / Öffnen
        /// </summary>
        StartOpen = 1,
        /// <summary>
        /// Status / Details
        /// </summary>
        Status = 2,
        /// <summary>
        /// Öffnen / Buchen
        /// </summary>
        OpenToBook = 3,
        /// <summary>
        /// Externer Order-Link
        /// </summary>
        ExternalOrderLink = 4,
        /// <summary>
        /// Reservieren
        /// </summary>
        AllowReservation = 5,
        /// <summary>
        /// Meine Reservierung
        /// </summary>
        HasReservation = 6,
        /// <summary>
        /// Abmelden / Löschen
        /// </summary>
        Cancel = 7,
    }
}
