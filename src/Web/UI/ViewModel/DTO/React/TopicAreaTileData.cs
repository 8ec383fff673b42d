/*
 * Carries a topic area tile: id, title, image, hover text, empty-state text and link, without
 * deriving from TileData.
 */
namespace Veldabex.Web.UI.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TopicAreaTileData
    {
        public string topicAreaId { get; set; }
        public string title { get; set; }

        public string imageSource { get; set; }

        public string hoverText { get; set; }

        public string noEntriesText { get; set; }

        public string itemLink { get; set; }
    }
}
