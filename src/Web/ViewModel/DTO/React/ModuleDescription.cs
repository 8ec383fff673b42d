/*
 * Declares ModuleDescription, which pairs ModuleActions with a StandardInfo, and ItemDetails,
 * which holds only a StandardInfo.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ModuleDescription
    {
        public ModuleActions moduleActions { get; set; }
        public StandardInfo standardInfo { get; set; }
    }

    [ComVisible(false)]
    public class ItemDetails
    {
        public StandardInfo standardInfo { get; set; }
    }
}
