/*
 * Chooses plain-text or HTML line separators; PlainText is the zero default.
 */
namespace Veldabex.Core.Enums.MailTemplate {
[System.Runtime.InteropServices.ComVisible(false)]
public enum LineSeparator {
    PlainText,
    Html,
}
}
