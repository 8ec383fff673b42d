/*
 * Carries the news tile: its news items, an item count held apart from the list, a room link,
 * labels and empty-state text.
 */
using System.Collections.Generic;

namespace Veldabex.Web.UI.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TileNews
    {
        public List<NewsItemData> itemList { get; set; }
        public int itemsCount { get; set; }
        public string roomLink { get; set; }
        public string showItemLabel { get; set; }
        public string openNewsLabel { get; set; }
        public string noEntriesText { get; set; }
    }
}
