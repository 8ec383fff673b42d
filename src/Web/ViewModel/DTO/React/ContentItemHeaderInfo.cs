/*
 * Extends ItemHeaderInfo with a content item's header data: rating count and average texts, labels
 * for closing the modal, contact and certificate, the certificate link, favorite and rating
 * visibility, status, learning duration, the start button text and link, a blocked flag and
 * contact details. The constructor only forwards the IItemInfoProperties item to the base class
 * and sets nothing itself.
 */
using Veldabex.Web.ViewModel.Interfaces;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ContentItemHeaderInfo : ItemHeaderInfo
    {
        public ContentItemHeaderInfo(IItemInfoProperties item)
            : base(item)
        { }

        public string LocalizedNumberOfRatings { get; set; }

        public string LocalizedAverageRating { get; set; }

        public string TextButtonModalClose { get; set; }

        public string TextContact { get; set; }

        public string TextCertificate { get; set; }

        public string CertificateDownloadLink { get; set; }

        public bool IsEduCatalog { get; set; }

        public bool IsFavoriteButtonVisible { get; set; }

        public bool IsRatingVisible { get; set; }

        public string Status { get; set; }

        public double? LearningDuration { get; set; }

        public string LearningDurationText { get; set; }

        public string TextButtonStart { get; set; }

        public string StartButtonLink { get; set; }

        public bool IsBlocked { get; set; }

        public ContactInfo ContactData { get; set; }
    }
}
