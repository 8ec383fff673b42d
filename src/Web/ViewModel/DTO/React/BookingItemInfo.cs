/*
 * Supplies the booking dialog's title, confirmation and button texts, whether an alternate-manager
 * dropdown is shown, the autocomplete entries for alternate managers, and a link to the curriculum
 * info page.
 */
using System.Collections.Generic;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BookingItemInfo
    {
        public string TextDialogTitle { get; set; }

        public string TextDialogConfirmation { get; set; }

        public string TextDialogButton { get; set; }

        public string TextDialogAlternateManager { get; set; }

        public string TextDialogCloseButton { get; set; }

        public bool ShowAlternateManagerDropdown { get; set; }

        public List<AutoCompleteEntry> AlternateManagerData { get; set; }

        public string ForwardToCurriculumInfoPageLink { get; set; }
    }
}
