/*
 * Describes one item with its group text, position and optional group id. It also holds the item's
 * texts, type, optional availability dates, sort order, education time and two flags.
 */
using System;
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ModuleItemsGroupedEntry
    {
        public string GroupText { get; set; }
        public int GroupPosition { get; set; }
        /// <summary>
        /// GroupId is nullable but ItemId is not, so an entry may have no group.
        /// </summary>
        public Guid? GroupId { get; set; }
        public Guid ItemId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public Guid? ImageFileId { get; set; }
        public ItemType ItemType { get; set; }
        public DateTime? AvailableFrom { get; set; }
        public DateTime? AvailableTo { get; set; }
        public int SortOrder { get; set; }
        public int EducationTime { get; set; }
        public bool IsBlocked { get; set; }
        public bool IsStatusVisible { get; set; }
    }
}
