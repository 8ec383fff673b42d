/*
 * Extends ItemHeaderInfo with a status-bar text, a modal close text and a status; the constructor
 * only passes the item on to the base class.
 */
using Veldabex.Web.ViewModel.Interfaces;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EduOfferHeaderInfo : ItemHeaderInfo
    {
        public EduOfferHeaderInfo(IItemInfoProperties item)
            : base(item)
        { }

        public string TextStatusBar { get; set; }

        public string TextButtonModalClose { get; set; }

        public string Status { get; set; }
    }
}
