/*
 * Describes one scheduled entry by item Guid, integer type, title, optional image Guid, and start
 * and end DateTimes, which are not nullable.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class SchedulerData
    {
        public Guid item_id { get; set; }
        public int itemType_id { get; set; }
        public string title { get; set; }
        public Guid? image_file_id { get; set; }
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
    }
}
