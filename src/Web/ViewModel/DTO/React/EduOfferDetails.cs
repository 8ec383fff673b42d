/*
 * Wraps a single StandardInfo for an education offer's details.
 */
namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EduOfferDetails
    {
        public StandardInfo standardInfo { get; set; }
    }
}
