/*
 * Describes a content information block: full and short titles, CSS and font classes, an action
 * text and link, and a size. The constructor sets the size to SMALL, so BIG results only from an
 * explicit assignment.
 */
using System.Web;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ContentInformationViewData
    {
        public ContentInformationViewData()
        {
            ContentInformationType = InformationType.SMALL;
        }
        public enum InformationType
        {
            SMALL,
            BIG
        }

        public string title { get; set; }

        public string shortTitle { get; set; }

        public string className { get; set; }

        public string fontClass { get; set; }

        public string actionText { get; set; }

        public string actionLink { get; set; }

        public InformationType ContentInformationType { get; set; }
    }
}
