/*
 * Wraps a list of StandardInfo entries. The list is null, not empty, until it is assigned.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veldabex.Web.ViewModel.DTO;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ModuleDetailsMultiStandardInfo 
    {
        public List<StandardInfo> standardInfos { get; set; }
    }
}
