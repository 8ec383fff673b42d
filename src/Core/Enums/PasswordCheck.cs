namespace Veldabex.Core.Enums
{
    /// <summary>
    /// Passwortquerschnittsprüfungen
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum PasswordCheck
    {
        /// <summary>
        /// Passwort ist akzeptiert
        /// </summary>
        PASSWORD_ACCEPTED = 0,

        /// <summary>
        /// Passwort ist zu kurz
        /// </summary>
        PASSWORD_NOT_LONG_ENOUGH = 1,

        /// <summary>
        /// Passwort enthält keine Kleinbuchstaben
        /// </summary>
        PASSWORD_NO_LOWERCASE_CHARACTER = 2,

        /// <summary>
        /// Passwort enthält keine Großbuchstaben
        /// </summary>
        PASSWORD_NO_UPPERCASE_CHARACTER = 3,

        /// <summary>
        /// Passwort enthält keine Zahlen
        /// </summary>
        PASSWORD_NO_DIGITS = 4,

        /// <summary>
        /// Passwort enthält keine Sonderzeichen
        /// </summary>
        PASSWORD_NO_SPECIAL_CHARACTERS = 5,

        /// <summary>
        /// Passwort wurde schon einmal verwendet
        /// </summary>
        PASSWORD_ALREADY_USED = 6,

        /// <summary>
        /// das eingegebene alte Passwort ist falsch
        /// </summary>
        PASSWORD_OLD_PASSWORD_INCORRECT = 7,

        /// <summary>
        /// Neues Passwort und Passwortbestätigung stimmen nicht überein
        /// </summary>
        PASSWORD_CONFIRMATION_DOES_NOT_MATCH = 8,

        /// <summary>
        /// Generischer Passwort-Validierungsfehler
        /// </summary>
        PASSWORD_GENERAL_ERROR = 10,
    }
}
