/*
 * Defines the test results tab with its caption key, control path and the TestResultsInfoTab name.
 * Its static Visible delegate must be assigned before it is read.
 */
using System;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TestResultsInfoTab : ItemInfoTab
    {
        /// <summary>
        /// Definition for panel TestResultsInfoTab;
        /// </summary>
        public TestResultsInfoTab() : base()
        {
            this.Caption = "LearnerDesktop.Content.TestResults.Title";
            this.Control = "~\\LearnerDesktop\\Rebrush\\Tabs\\TestResultsTab.ascx";
            this.TabName = TabNames.TestResultsInfoTab;
        }


        private static Func<bool> _checkCondition;
        public static Func<bool> Visible
        {
            get
            {
                // Reading Visible before assignment throws rather than returning null. The field
                // is static, so one assignment covers every instance.
                if (_checkCondition != null) return _checkCondition;
                throw new Exception("Control TestResults for TestResultsInfoTab not initialized!");
            }
            set { _checkCondition = value; }
        }
    }
}
