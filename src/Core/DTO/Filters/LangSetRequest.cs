namespace Veldabex.Core.DTO.Filters
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    using Veldabex.Core.Enums;

    /// <summary>
    /// A class representing the reqeust necessary for retrieving language texts in bulk.
    /// </summary>
    [ComVisible(false)]
    public class LangSetRequest
    {
        /// <summary>
        /// Gets or sets the mandator name.
        /// </summary>
        /// <value>The mandator name.</value>
        public string MandatorName { get; set; }

        /// <summary>
        /// Gets or sets the language code for the two letter language code.
        /// </summary>
        /// <value>The language code for the two letter language code.</value>
        public string TwoLetterLanguageCode { get; set; }

        /// <summary>
        /// Gets or sets the list of keys for the labels.
        /// </summary>
        /// <value>The list of keys for the labels.</value>
        public List<string> Keys { get; set; }
    }
}
