/*
 * Carries the common fields of a tile: texts, image, item type, status bar, pictograms, action
 * buttons and link. ETTileData derives from it to add education-time fields.
 */
using System.Collections.Generic;

using Veldabex.Core.Enums;
using Veldabex.Web.ViewModel.DTO.React;

namespace Veldabex.Web.UI.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TileData
    {
        public string title { get; set; }
        public string description { get; set; }
        public string imageSource { get; set; }
        public ItemType itemType { get; set; }
        public StatusBar status { get; set; }
        public string hoverText { get; set; }
        public string noEntriesText { get; set; }
        public string itemId { get; set; }
        public List<Pictogram> pictograms { get; set; }
        public string textButtonIcon { get; set; }
        public string textButtonTooltip { get; set; }
        public string itemLink { get; set; }
        public List<IconButtonProps> buttons { get; set; }
        /// <summary>
        /// This flag is kept apart from status, so whether the status bar shows is set
        /// independently of its content.
        /// </summary>
        public bool isStatusVisible { get; set; }
    }
}
