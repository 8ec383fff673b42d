/*
 * Holds a mail's body, its recipient and copy addresses, their caption texts, and an alternate
 * view given as a MIME type string plus contents, all as plain settable strings.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class MailDetails
    {
        public string body { get; set; }
        public string mailCC { get; set; }
        public string mailTo { get; set; }
        public string mailToText { get; set; }
        public string mailFromText { get; set; }
        public string mailCcText { get; set; }
        public string alternateViewMIME { get; set; }
        public string alternateViewContents { get; set; }
    }
}
