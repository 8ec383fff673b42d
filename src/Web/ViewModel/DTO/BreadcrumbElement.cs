using Newtonsoft.Json;

namespace Veldabex.Web.ViewModel.DTO
{
    /// <summary>
    /// The JsonProperty names fix the camelCase keys the page scripts read, whatever the C#
    /// property names are.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BreadcrumbElement
    {
        /// <summary>
        /// data member to contain title
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// data member for linktype
        /// </summary>
        [JsonProperty("linkType")]
        public string LinkType { get; set; }

        /// <summary>
        /// data member for Href
        /// </summary>
        [JsonProperty("href")]
        public string Href { get; set; }
    }
}
