/*
 * Mail recipient kinds To, CC and BCC, with None as zero.
 */
namespace Veldabex.Core.Enums
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum MailRecipientType
    {
        None = 0,
        To = 1,
        CC = 2,
        BCC = 3
    }
}
