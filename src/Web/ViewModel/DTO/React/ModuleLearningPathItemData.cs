/*
 * Holds two lists of ItemGaugeNodeData, pathItems and independentItems, each with its own title
 * text, plus a background type integer and two flags. Each ItemGaugeNodeData node carries an
 * item's id, title, type, education time, status, link and flags.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;
using Veldabex.Web.ViewModel.DTO.React.Enums;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ModuleLearningPathItemData
    {
        public string independentItemtitle { get; set; }
        public string learningPathTitle { get; set; }
        public List<ItemGaugeNodeData> pathItems { get; set; }
        public List<ItemGaugeNodeData> independentItems { get; set; }
        /// <summary>
        /// learningPathBackgroundType is a raw int rather than an enum, so its valid values are not
        /// constrained here.
        /// </summary>
        public int learningPathBackgroundType { get; set; }
        public bool isBookable { get; set; }
        public bool isStatusVisible { get; set; }
    }

    [ComVisible(false)]
    public class ItemGaugeNodeData
    {
        public string itemId { get; set; }
        public string title { get; set; }
        public ItemType itemType { get; set; }
        /// <summary>
        /// educationTime is a string on the node, unlike the int used by the entry types.
        /// </summary>
        public string educationTime { get; set; }
        public string educationTimeTooltip { get; set; }
        public StatusLevel status { get; set; }
        public string link { get; set; }
        public bool isBlocked { get; set; }
        public string lockIconTooltipText { get; set; }
        public string statusText { get; set; }
        public bool isBookable { get; set; }
        public bool isStatusVisible { get; set; }
    }
}
