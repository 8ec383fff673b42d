/*
 * Defines the test learning recommendations tab with its caption key, control path and the
 * TestLearningRecommendations tab name. It has a static Visible delegate that must be assigned
 * before anything reads it.
 */
using System;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class LearningRecommendationInfoTab : ItemInfoTab
    {
        /// <summary>
        /// Definition for panel TestLearningRecommendations;
        /// </summary>
        public LearningRecommendationInfoTab() : base()
        {
            this.Caption = "LearnerDesktop.Content.TestLearningPath.Title";
            this.Control = "~\\LearnerDesktop\\Rebrush\\Tabs\\LearningRecommendationsTab.ascx";
            this.TabName = TabNames.TestLearningRecommendations;
        }


        private static Func<bool> _checkCondition;
        public static Func<bool> Visible
        {
            get
            {
                // Reading Visible while it is unassigned throws. The field is static, so one
                // assignment serves every instance.
                if (_checkCondition != null) return _checkCondition;
                throw new Exception("Control Dependencies for LearningRecommendationInfoTab not initialized!");
            }
            set { _checkCondition = value; }
        }
    }
}
