/*
 * Holds the same fields as ModuleItemsGroupedEntry: group text, position and optional id, item
 * texts, type, optional availability dates, sort order, education time and two flags. The last
 * flag is spelled isStatusVisible.
 */
using System;
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ModuleItemsListEntry
    {
        public string GroupText { get; set; }
        public int GroupPosition { get; set; }
        public Guid? GroupId { get; set; }
        public Guid ItemId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public Guid? ImageFileId { get; set; }
        public ItemType ItemType { get; set; }
        /// <summary>
        /// AvailableFrom and AvailableTo are DateTime?, so either end of the window may be left
        /// open as null.
        /// </summary>
        public DateTime? AvailableFrom { get; set; }
        public DateTime? AvailableTo { get; set; }
        public int SortOrder { get; set; }
        public int EducationTime { get; set; }
        public bool IsBlocked { get; set; }
        public bool isStatusVisible { get; set; }
    }
}
