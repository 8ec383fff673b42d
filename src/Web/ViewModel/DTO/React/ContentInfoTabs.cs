/*
 * Combines description and rating tab texts, a rating-tab visibility flag, a certificate download
 * link and a nested ContentActions object.
 */
namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ContentInfoTabs
    {
        public string DescriptionText { get; set; }

        public string RatingText { get; set; }

        public bool RatingTabVisible { get; set; }

        public string CertificateDownloadLink { get; set; }

        public ContentActions contentActions { get; set; }
    }
}
