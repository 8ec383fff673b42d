namespace Veldabex.Core.Enums
{
    /// <summary>
    /// Der Status einer Mail in der QueuedMail
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum QueuedMailState
    {
        /// <summary>
        /// Die Vorlage, die die Mail generiert hat, wurde deaktiviert
        /// </summary>
        TemplateDeactivated = -1,

        /// <summary>
        /// Mail muss verschickt werden.
        /// </summary>
        ToSend = 0,

        /// <summary>
        /// Versand-Fehler.
        /// </summary>
        Error = 2,

        /// <summary>
        /// Testmail.
        /// </summary>
        Testing = 42,

        /// <summary>
        /// Mail erfolgreich verschickt.
        /// </summary>
        Sent = 200
    }
}
