/*
 * Carries two link settings: whether the link opens as an overlay, and the ExecParams string
 * array.
 */
namespace Veldabex.Web.UI
{
    public class LinkOptions
    {
        public bool IsOverlay { get; set; }
        public string[] ExecParams { get; set; }
    }
}
