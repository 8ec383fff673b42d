/*
 * Names one group and lists its CourseCardSmallData items. Both start null.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ModuleGrouping
    {
        public string GroupName { get; set; }
        public List<CourseCardSmallData> Items { get; set; }
    }
}
