using System.Collections.Generic;
using Veldabex.Core.Enums;

namespace Veldabex.Web.ViewModel.DTO.React
{
    /// <summary>
    /// The data for a small course card; the lowercase names are the JSON keys.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CourseCardSmallData
    {
        /// <summary>
        /// Id for opening Modald with the corresponding content
        /// </summary>
        public string itemId { get; set; }

        /// <summary>
        /// Titel for the element
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// Url to the used image source
        /// </summary>
        public string imageSource { get; set; }

        /// <summary>
        /// Text shown when hovering over the element
        /// </summary>
        public string hoverText { get; set; }

        /// <summary>
        /// Message shown in case no elements exist
        /// </summary>
        public string noEntriesText { get; set; }

        /// <summary>
        /// link is the goto url
        /// </summary>
        public string link { get; set; }

        /// <summary>
        /// Description of the element
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// Element itemtype (Course, trainingTitle,...)
        /// </summary>
        public ItemType itemType { get; set; }

        /// <summary>
        /// Element linkObjectType (Standard, VirtualClassroom, Online...)
        /// </summary>
        public LinkedObjectType linkedObjectType { get; set; }

        /// <summary>
        /// Bool describing if element is blocked
        /// </summary>
        public bool isBlocked { get; set; }

        /// <summary>
        /// Bool describing if status bar is visible
        /// </summary>
        public bool isStatusVisible { get; set; }

        /// <summary>
        /// StatusBar element
        /// </summary>
        public StatusBar status { get; set; }

        /// <summary>
        /// List of pictograms to display
        /// </summary>
        public List<Pictogram> pictograms { get; set; }
        
        /// <summary>
        /// Texts used in switch of displayed value on updateblock
        /// </summary>
        public string[] switchTexts { get; set; }

        /// <summary>
        /// Amount of elements displayed
        /// </summary>
        public int resultAmount { get; set; }
    }
}
