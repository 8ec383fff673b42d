/*
 * Holds the description, details and participation texts for education offer tabs, plus whether
 * the details tab is visible.
 */
namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EduOfferInfoTabs
    {
        public string DescriptionText { get; set; }

        public string DetailsText { get; set; }

        public string ParticipationText { get; set; }

        public bool DetailsTabVisible { get; set; }
    }
}
