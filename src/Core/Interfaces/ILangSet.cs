using System;

namespace Veldabex.Core.Interfaces
{
    /// <summary>
    /// Localize(key) follows the current user's or session's language. Localize(languageId, key)
    /// ignores that language and uses the given id, so the two results differ whenever the
    /// languages differ.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ILangSet
    {
        /// <summary>
        /// Diese Funktion liefert den lokalisierten Text zu dem angegebenen Ressourcenschlüssel der AKTUELLEN SPRACHE des Benutzers/der Session
        /// </summary>
        /// <param name="resourceKey">Der Ressourcen-Schlüssel</param>
        /// <returns>Der lokalisierte Text zu der Ressource in der aktuellen Sprache</returns>
        String Localize(string resourceKey);

        /// <summary>
        /// Diese Funktion liefert den lokalisierten Text zu dem angegebenen Ressourcenschlüssel der angegebenen Sprache.
        /// </summary>
        /// <param name="languageId"></param>
        /// <param name="resourceKey">Der Ressourcen-Schlüssel</param>
        /// <returns>Der lokalisierte Text zu der Ressource in der angegebenen Sprache</returns>
        String Localize(int languageId, string resourceKey);
    }
}
