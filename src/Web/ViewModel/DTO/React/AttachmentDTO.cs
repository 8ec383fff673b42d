/*
 * Describes one attachment by an optional id, file name and link, plus an alternate view given as
 * a MIME type and its contents.
 */
namespace Veldabex.Web.ViewModel.DTO.React
{
    /// <summary>
    /// DTO for a attachment element
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AttachmentDTO
    {
        public System.Guid? id { get; set; }
        public string fileName { get; set; }
        public string link { get; set; }

        public string alternateViewMIME { get; set; }
        public string alternateViewContents { get; set; }
    }
}
