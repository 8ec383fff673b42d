/*
 * Adds a navigation URL to the base HTML element description, and the constructor sets the tag
 * name to span.
 */
namespace Veldabex.Web.ViewModel.DTO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BlockedIcon : BaseHtmlDynamicElement
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BlockedIcon()
            : base()
        {
            this.TagElement = "span";
        }

        public string NavigationUrl { get; set; }
    }
}
