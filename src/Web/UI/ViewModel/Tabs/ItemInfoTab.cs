/*
 * Serves as the base for each item info tab. Subclasses set a caption resource key, the
 * user-control path to load and, where needed, a tab name, and may add entries to Parameters.
 */
using System.Collections.Generic;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class ItemInfoTab
    {
        public enum CurriculumTabNames
        {
            Unknown = -1,
            AssignedCourses = 0,
            BookedCourses = 1,
            Certification = 2,
            EducationTime = 3,
            FavoriteItems = 4
        }

        public enum TabNames
        {
            Unknown = 0,
            TestResultsInfoTab = 1,
            ThemeLearningStatusTab = 2,
            TestLearningRecommendations = 3,
            PrerequisitesTab = 4,
        }

        protected ItemInfoTab()
        {
            // Parameters starts empty and CurriculumTabName starts as Unknown. TabName keeps its
            // default, which is Unknown because that member is 0.
            Parameters = new Dictionary<string, object>();
            CurriculumTabName = CurriculumTabNames.Unknown;
        }

        public string Caption { get; protected set; }
        public string Control { get; protected set; }
        public Dictionary<string, object> Parameters { get; protected set; }
        public TabNames TabName { get; protected set; }
        public CurriculumTabNames CurriculumTabName { get; protected set; }
    }
}
