using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    /// <summary>
    /// Props for a client icon button; property names must match the React props.
    /// </summary>
    [ComVisible(false)]
    public class IconButtonProps
    {
        public string icon { get; set; }
        public string text { get; set; }
        public string link { get; set; }
        public string tooltip { get; set; }
    }
}
