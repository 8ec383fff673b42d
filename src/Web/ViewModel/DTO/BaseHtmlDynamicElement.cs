/*
 * Holds the tooltip, text, CSS class and tag name that describe a dynamic HTML element; none has a
 * default.
 */
namespace Veldabex.Web.ViewModel.DTO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class BaseHtmlDynamicElement
    {
        public string ToolTip { get; set; }
        public string Text { get; set; }
        public string CssClass { get; set; }
        public string TagElement { get; set; }
    }
}
