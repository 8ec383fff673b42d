/*
 * Declares two property bags. ExternalItemHeaderInfo collects header fields for an item, including
 * status, pictograms and ratings. ExternalItemInfoTabs holds two tab strings.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veldabex.Web.UI.ViewModel.DTO;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ExternalItemHeaderInfo
    {
        public string externalId { get; set; }
        public int? imageId { get; set; }
        public string imageSource { get; set; }
        public string title { get; set; }
        public int itemType { get; set; }
        public string description { get; set; }
        public string textCertificate { get; set; }
        public string certificateDownloadLink { get; set; }
        public string textLinkButton { get; set; }
        /// <summary>
        /// educationTime is a non-nullable int that defaults to 0. Whether it is shown is carried
        /// separately in isEducationTimeVisible.
        /// </summary>
        public int educationTime { get; set; }
        public bool isEducationTimeVisible { get; set; }
        public bool isCertificateVisible { get; set; }
        public StatusBar statusData { get; set; }
        public List<Pictogram> pictograms { get; set; }
        public bool isRateable { get; set; }
        public bool showRatingsFromOthers { get; set; }
        /// <summary>
        /// ratings and the two localized rating strings are independent properties, and nothing
        /// here keeps the strings in step with the RatingInfo.
        /// </summary>
        public RatingInfo ratings { get; set; }
        public string localizedAverageRating { get; set; }
        public string localizedNumberOfRatings { get; set; }
        public string textBackButton { get; set; }
        public string textButtonModalClose { get; set; }
        public string textTooltipEducationTime { get; set; }
        public string textTooltipCertificate { get; set; }
    }

    [ComVisible(false)]
    public class ExternalItemInfoTabs
    {
        public string descriptionText { get; set; }
        public string detailsText { get; set; }
    }
}
