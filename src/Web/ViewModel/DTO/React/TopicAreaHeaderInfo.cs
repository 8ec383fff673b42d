/*
 * Declares five property bags. GaugeData describes one gauge with current and previous values and
 * percentages. EducationTimeGaugeData extends it with a list of child GaugeData, so gauges can
 * nest. TopicAreaHeaderInfo holds header texts and a TopicAreaContactInfo, and
 * TopicAreaInfoListItems describes one list entry with its texts, URLs, tooltips and flags. Only
 * TopicAreaInfoListItems sets non-default initial values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veldabex.Core.DTO;
using Veldabex.Core.Enums;
using Veldabex.Web.UI.ViewModel.DTO;
using Veldabex.Web.ViewModel.DTO.React.Enums;
using Veldabex.Web.ViewModel.Interfaces;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class GaugeData
    {
        public Guid? id { get; set; }
        public string itemTitle { get; set; }
        public string gaugeTitle { get; set; }
        /// <summary>
        /// percentage and previousPercentage are int?, while value and previousValue are plain int.
        /// Only the percentages can be absent, and an unset value reads 0.
        /// </summary>
        public int? percentage { get; set; }
        public int value { get; set; }
        public int previousValue { get; set; }
        public int? previousPercentage { get; set; }
        public StatusLevel status { get; set; }
        public bool hasDropdown { get; set; }
        public string link { get; set; }
        public string tooltip { get; set; }
        public bool isTimeValue { get; set; }
    }

    [ComVisible(false)]
    public class EducationTimeGaugeData : GaugeData
    {
        /// <summary>
        /// Because the list holds GaugeData, its children can themselves be EducationTimeGaugeData
        /// instances, which gives a tree of any depth.
        /// </summary>
        public List<GaugeData> gaugeDataList { get; set; }
    }


    [ComVisible(false)]
    public class TopicAreaContactInfo
    {
        public string ImageSource { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Email { get; set; }
        public string TelephoneNumber { get; set; }
    }

    [ComVisible(false)]
    public class TopicAreaHeaderInfo
    {
        public string TextBackButton { get; set; }
        public string ImageSource { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string TextContact { get; set; }
        public string TextMoreInformation { get; set; }
        public string TextClose { get; set; }

        public TopicAreaContactInfo TopicAreaContactInfo { get; set; }
    }

    [ComVisible(false)]
    public class TopicAreaInfoListItems
    {
        public string itemId { get; set; }
        public string title { get; set; }
        public string imageSource { get; set; }
        public string description { get; set; }
        public string descriptionTooltip { get; set; }
        public string navigationUrl { get; set; }
        public string executionUrl { get; set; }

        public string participationText { get; set; }
        public string participationTooltip { get; set; }
        public string educationTimeText { get; set; }
        public string educationTimeTooltip { get; set; }
        public string educationTimePictogramTooltip { get; set; }
        public string costsText { get; set; }
        public string costsTooltip { get; set; }
        public string datesAndPlacesText { get; set; }
        public string datesAndPlacesTooltip { get; set; }
        /// <summary>
        /// The backing field starts true, so showButton reads true on any instance where a caller
        /// never assigns it. Every other plain bool here starts false.
        /// </summary>
        private bool _showButton = true;
        public bool showButton { get => _showButton; set { _showButton = value; } }
        public string buttonText { get; set; }
        public string buttonTooltip { get; set; }
        public bool isActionTypeStartOpen { get; set; }
        /// <summary>
        /// The explicit false initializer gives the same value a bool property would get anyway.
        /// </summary>
        public bool isBlocked { get; set; } = false;
        public string[] startParameters { get; set; }
        /// <summary>
        /// These three flags are bool?, so null means unset and is distinct from an explicit false.
        /// </summary>
        public bool? isBookable { get; set; }
        public bool? isModuleExtendedCurriculum { get; set; }
        public bool? isPermissionRequired { get; set; }
        public bool isCurriculumRoom { get; set; }
        public bool isStatusVisible { get; set; }
        public ItemType itemType { get; set; }
        public LinkedObjectType linkedObjectType { get; set; }
    }
}
