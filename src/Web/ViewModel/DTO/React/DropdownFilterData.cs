using System.Collections.Generic;

namespace Veldabex.Web.ViewModel.DTO.React
{
    /// <summary>
    /// Element used for the edu-offer filter dropdown.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DropdownFilterData
    {
        /// <summary>
        /// Filter Id 
        /// </summary>
        public string filterId { get; set; }

        /// <summary>
        /// Data Set
        /// </summary>
        public List<KeyValuePair<string, string>> data { get; set; }

        /// <summary>
        /// Default item used as fallback item if query parameter is empty or not defined
        /// </summary>
        public KeyValuePair<string, string> defaultItem { get; set; }

        /// <summary>
        /// Label text use for ui element
        /// </summary>
        public string labelText { get; set; }
    }
}
