/*
 * Wraps a settable list of ModuleInfoListItemData entries, which is null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ModuleInfoList
    {
        public List<ModuleInfoListItemData> Items { get; set; }
    }
}
