/*
 * Configures an education catalogue view. The constructor creates a StandardInfo and a
 * ContentInformationViewData, so both start non-null and the content block starts SMALL, while the
 * three text properties stay null.
 */
namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EducationCatalogueViewData
    {
        public EducationCatalogueViewData()
        {
            standardInfo = new StandardInfo();
            contentInformation = new ContentInformationViewData();
        }

        public StandardInfo standardInfo { get; set; }

        public ContentInformationViewData contentInformation { get; set; }

        public string moreInformation { get; set; }

        public string tileHoverText { get; set; }

        public string closeInformation { get; set; }
    }
}
