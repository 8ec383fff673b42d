/*
 * Declares three property bags. ModuleInfoListItemData describes one item in a list.
 * ModuleInfoTabs holds tab captions, per-tab visibility flags and action data.
 * ModuleActionToolTips holds three tooltip strings. ModuleInfoTabs nests both ModuleActionToolTips
 * and ModuleActions, so one tab object reaches the action texts and their tooltips. None of the
 * types contains logic.
 */
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ModuleInfoListItemData
    {
        public string itemId { get; set; }
        public string title { get; set; }
        public string imageSource { get; set; }
        public string description { get; set; }
        public string descriptionTooltip { get; set; }
        public string timeRestrictionText { get; set; }
        public string educationTimeText { get; set; }
        public string learningDurationText { get; set; }
        public string timeRestrictionTooltip { get; set; }
        public string educationTimeTooltip { get; set; }
        public string learningDurationTooltip { get; set; }
        public string learningDurationPictogramTooltip { get; set; }
        public string educationTimePictogramTooltip { get; set; }
        public string startButtonText { get; set; }
        public string startButtonLink { get; set; }
        /// <summary>
        /// startParameters is an array that stays null until set, so consumers must handle both
        /// null and zero length.
        /// </summary>
        public string[] startParameters { get; set; }
        public bool isBlocked { get; set; }
        public string blockedTooltip { get; set; }
        public string link { get; set; }
        public string certificateUrl { get; set; }
        public bool disableCertificate { get; set; }
        public string certificateTooltip { get; set; }
        public bool isModuleBookable { get; set; }
        public bool isModuleRequestedDeniedOrMaximumReached { get; set; }
        public bool isStatusVisible { get; set; }
        public ItemType itemType { get; set; }
        /// <summary>
        /// itemType and linkedObjectType are enums that hold the value 0 when not assigned.
        /// </summary>
        public LinkedObjectType linkedObjectType { get; set; }
    }

    [ComVisible(false)]
    public class ModuleInfoTabs
    {
        public string DescriptionText { get; set; }
        public string DetailsText { get; set; }
        public string CertificationText { get; set; }
        public string RatingText { get; set; }
        public string DependenciesText { get; set; }
        public string EducationTimeText { get; set; }

        /// <summary>
        /// The visibility flags are separate from the caption strings above, so a caption can be
        /// set for a tab whose flag is false.
        /// </summary>
        public bool DetailsTabVisible { get; set; }
        public bool CertificationTabVisible { get; set; }
        public bool DependenciesTabVisible { get; set; }
        public bool EducationTimeTabVisible { get; set; }
        public bool RatingTabVisible { get; set; }

        public ModuleActionToolTips moduleActionToolTips { get; set; }
        /// <summary>
        /// CertificateDownloadLink sits here alongside moduleActions, not inside it.
        /// </summary>
        public string CertificateDownloadLink { get; set; }
        public ModuleActions moduleActions { get; set; }
    }

    [ComVisible(false)]
    public class ModuleActionToolTips
    {
        public string TextTooltipTimeRestriction { get; set; }
        public string TextTooltipEducationTime { get; set; }
        public string TextTooltipCertificate { get; set; }
    }
}
