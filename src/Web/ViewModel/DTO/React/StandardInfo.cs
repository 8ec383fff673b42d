/*
 * Defines StandardInfo as a title and content pair, plus two wrappers over a list of them.
 * ExtendedStandardInfos adds an emptyText string alongside its list.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veldabex.Web.ViewModel.DTO;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class StandardInfo
    {
        public string title { get; set; }
        public string content { get; set; }
    }

    [ComVisible(false)]
    public class StandardInfos
    {
        public List<StandardInfo> standardInfos { get; set; }
    }

    [ComVisible(false)]
    public class ExtendedStandardInfos
    {
        public List<StandardInfo> standardInfos { get; set; }
        public string emptyText { get; set; }
    }
}
