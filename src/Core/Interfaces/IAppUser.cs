using System;
using System.Collections.Generic;
using System.Globalization;

namespace Veldabex.Core.Interfaces
{
    /// <summary>
    /// Read-only view of the current user: identity, tenant, language and organisation units.
    /// Nothing can be set through it. ResourceStringWithSeparator returns the text for the key plus
    /// a separator of at most three characters, so fixed-width labels need three characters of
    /// extra room.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IAppUser
    {
        /// <summary>
        /// Überprüft ob der als functionToCheck angegebenen Enum String in der Liste der Funktionsschlüssel enthalten ist
        /// </summary>
        /// <param name="functionToCheck"></param>
        /// <returns></returns>
        bool HasFunction(Enums.Function functionToCheck);

        /// <summary>
        /// Gibt in der aktuellen Sprach des Benutzers den String zu dem Schlüssel zurück.
        /// </summary>
        /// <param name="key">Der Schlüssel zum String</param>
        /// <returns>in der aktuellen Sprach des Benutzers</returns>
        string ResourceString(string key);

        /// <summary>
        /// Gibt in der aktuellen Sprach des Benutzers, den String zu dem Schlüssel vermerhrt um einen maximal 3 Zeichen langen Trenner zurück.
        /// </summary>
        /// <param name="key">Der Schlüssel zum String</param>
        /// <returns></returns>
        string ResourceStringWithSeparator(string key);

        /// <summary>
        /// Gibt den aktuellen Sprachkey zurück
        /// </summary>
        int LanguageId { get; }

        /// <summary>
        /// Gibt den aktuellen Mandanten GUID zurück
        /// </summary>
        Guid MandantId { get; }

        /// <summary>
        /// Gibt die aktuelle CultureInfo zurück
        /// </summary>
        CultureInfo CultureInfo { get; }

        /// <summary>
        /// Gibt den LogonNamen des Benutzers zurück
        /// </summary>
        string LogonName { get; }

        /// <summary>
        /// Gibt den Namen des Benutzers zurück
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gibt die UserId des Benutzers zurück
        /// </summary>
        int UserId { get; }

        /// <summary>
        /// Gibt die OrganisklationUnits des Benutzers zurück
        /// </summary>
        List<Guid> OrganisationUnits { get; }

        /// <summary>
        /// Gibt den Benutzernamen  des Benutzers zurück
        /// </summary>
        string UserName { get; }
    }
}
