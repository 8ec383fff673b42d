/*
 * Bundles a list of AutoCompleteEntry values with three strings and a flag. There is no logic, so
 * the list stays null until a caller assigns it.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ExtendedCurriculumAlternateManagerData
    {
        public List<AutoCompleteEntry> alternateManagerList { get; set; }
        public string tabText { get; set; }
        public string textDialogConfirmation { get; set; }
        public string textDialogAlternateManager { get; set; }
        public bool displayDropdown { get; set; }
    }
}
