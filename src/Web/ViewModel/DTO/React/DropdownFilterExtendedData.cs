using System.Collections.Generic;

namespace Veldabex.Web.ViewModel.DTO.React
{
    /// <summary>
    /// Element used for the extended dropdown filter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DropdownFilterExtendedData
    {
        /// <summary>
        /// id for the value and text in the data set.
        /// </summary>
        public string idColumn { get; set; }

        /// <summary>
        /// Column name used for the value in the DataSet and for the label in the ReactElement
        /// </summary>
        public string valueColumn { get; set; }

        /// <summary>
        /// When idColumn or valueColumn is null, the defaultMessage is used instead
        /// </summary>
        public string defaultMessage { get; set; }

        /// <summary>
        /// Filter Id
        /// </summary>
        public string filterId { get; set; }

        /// <summary>
        /// Dataset
        /// </summary>
        public List<KeyValuePair<string, string>> dataList { get; set; }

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
