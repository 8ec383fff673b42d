namespace Veldabex.Core.Enums.MailTemplate
{
    /// <summary>
    /// Art der Signatur eines MailTemplate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum MailTemplateSignatureType
    {
        /// <summary>
        /// Standard: es wird die Mandantenkonfiguration benutzt
        /// </summary>
        Standard = 0,

        /// <summary>
        /// Die Organisationseinheit des Benutzers
        /// </summary>
        OrganisationUnit = 1
    }
}
