namespace Veldabex.Core.Enums.MailTemplate
{
    /// <summary>
    /// Art des E-Mail-Absenders eines Templates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum MailTemplateSenderType
    {
        /// <summary>
        /// Standard: es wird die Mandanteneinheit benutzt
        /// </summary>
        Standard = 0,

        /// <summary>
        /// Die Organisationseinheit des Benutzers
        /// </summary>
        OrganisationUnit = 1
    }
}
