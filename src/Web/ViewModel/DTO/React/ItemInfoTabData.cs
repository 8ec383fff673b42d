/*
 * Models the data for one item info tab as a tree of property bags. ItemInfoTabData holds a title,
 * a tooltip and a visibility flag, plus four nested sections: prerequisites, extended standard
 * infos, test results and learning recommendations. Learning recommendations nest two levels deep,
 * from LearningRecommendationTabData through LearningRecommendationData to
 * LearningRecommendationItem, and prerequisites list PrerequisitiesItem entries. None of the types
 * has logic, and every nested object and list starts null until a caller builds it.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Veldabex.Core.Enums;
using Veldabex.Web.ViewModel.DTO.React.Enums;
using Veldabex.Web.ViewModel.Interfaces;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ItemInfoTabData
    {
        public string tabTitle { get; set; }
        public string tabTooltip { get; set; }
        /// <summary>
        /// Set independently of prerequisitiesData. No code in this type links the flag to whether
        /// that data is present.
        /// </summary>
        public bool isPrerequisitiesTabVisible { get; set; }
        public PrerequisitiesData prerequisitiesData { get; set; }
        public ExtendedStandardInfos tabInfos { get; set; }
        public TestResultsTabData testResultsTabData { get; set; }
        public LearningRecommendationTabData learningRecommendationTabData { get; set; }
    }

    [ComVisible(false)]
    public class PrerequisitiesData
    {
        public string headlineTitle { get; set; }
        public List<PrerequisitiesItem> items { get; set; }
    }

    [ComVisible(false)]
    public class LearningRecommendationTabData
    {
        public string description { get; set; }
        public List<LearningRecommendationData> learningRecommendationData { get; set; }
    }

    [ComVisible(false)]
    public class LearningRecommendationData
    {
        public string title { get; set; }
        public List<LearningRecommendationItem> learningRecommendationItems { get; set; }
    }

    [ComVisible(false)]
    public class LearningRecommendationItem
    {
        public string name { get; set; }
        public string link { get; set; }
        public bool isVisited { get; set; }
    }

    [ComVisible(false)]
    public class TestResultsTabData
    {
        public bool displayTestResults { get; set; }
        public bool displayDropdown { get; set; }
        public bool showCorrectionView { get; set; }
        public bool showPrintTestResults { get; set; }
        public bool showPrintTestDetailedResults { get; set; }
        /// <summary>
        /// userId is carried as a string, not a Guid.
        /// </summary>
        public string userId { get; set; }
    }


    [ComVisible(false)]
    public class PrerequisitiesItem
    {
        public string title { get; set; }
        /// <summary>
        /// statusLevel and itemType are enums, so when they are not assigned they hold the value 0.
        /// </summary>
        public StatusLevel statusLevel { get; set; }
        public string statusText { get; set; }
        public ItemType itemType { get; set; }
        public bool isStatusVisible { get; set; }
    }
}
