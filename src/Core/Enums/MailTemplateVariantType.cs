namespace Veldabex.Core.Enums
{
    /// <summary>
    /// Vorhandene Typen von MailTemplate-Varianten
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum MailTemplateVariantType
    {
        /// <summary>
        /// Das Template ist eine Variante zum Inhalt
        /// </summary>
        Content,

        /// <summary>
        /// Das Template ist eine Variante zur Organisationseinheit des Benutzers
        /// </summary>
        OrganisationUnit,
    }
}
