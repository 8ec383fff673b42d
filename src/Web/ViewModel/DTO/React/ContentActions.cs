/*
 * Holds display texts for certificate, date and place, education time, learning duration and
 * costs, plus flags that toggle the visibility of education time, certificate and rating.
 */
namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ContentActions
    {
        public string certificateText { get; set; }

        public string dateAndPlaceText { get; set; }

        public string educationTimeText { get; set; }

        public string learningDurationText { get; set; }

        public string costsText { get; set; }

        public bool isEducationTimeVisible { get; set; }
        
        public bool isCertificateVisible { get; set; }

        public bool isRatingVisible { get; set; }
    }
}
