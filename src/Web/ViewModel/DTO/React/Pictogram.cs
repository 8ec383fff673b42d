/*
 * Holds a pictogram's text, tooltip, class name string and a CornerType value, with no logic.
 */
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class Pictogram
    {
        public string text { get; set; }
        public string tooltipText { get; set; }
        public string className { get; set; }
        public CornerType roundedCornerType { get; set; }
    }
}
