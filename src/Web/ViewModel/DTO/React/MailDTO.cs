/*
 * Combines a list of AttachmentDTO entries with one MailDetails object. Both start null until
 * assigned.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class MailDTO
    {
        public List<AttachmentDTO> Attachments { get; set; }
        public MailDetails MailDetails { get; set; }
    }
}
