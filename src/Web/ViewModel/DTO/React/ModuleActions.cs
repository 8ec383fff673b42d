/*
 * Carries action texts, two visibility flags, a chat text and URL, a costs text and a catalog
 * flag. The flags are plain bools that default to false when not set.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ModuleActions
    {
        public string certificateText { get; set; }
        public string dateAndPlaceText { get; set; }
        public string educationTimeText { get; set; }
        public bool isEducationTimeVisible { get; set; }
        public bool isCertificateVisible { get; set; }
        public string chatText { get; set; }
        public string chatUrl { get; set; }
        public string costsText { get; set; }
        public bool isEduCatalog { get; set; }
    }
}
