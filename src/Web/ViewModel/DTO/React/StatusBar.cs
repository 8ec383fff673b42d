/*
 * Holds a status bar's text, icon and class name strings with a StatusLevel and a
 * UserItemStatusCondition. Both enums hold the value 0 when unset.
 */
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;
using Veldabex.Web.ViewModel.DTO.React.Enums;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class StatusBar 
    {
        public string text { get; set; }
        public string icon { get; set; }
        public string className { get; set; }
        public StatusLevel status { get; set; }
        public UserItemStatusCondition condition { get; set; }
    }
}
