/*
 * Defines the theme learning status tab. It loads a control from the stats folder instead of the
 * tabs folder and passes it a mode of Current.
 */
namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ThemeLearningStatusTab : ItemInfoTab
    {
        /// <summary>
        /// Definition for panel ThemeLearningStatus;
        /// </summary>
        public ThemeLearningStatusTab() : base()
        {
            this.Caption = "LearnerDesktop.Content.ThemeResults.Headline";
            this.Control = "~\\LearnerDesktop\\Stats\\LearningProgramResults.ascx";
            this.Parameters.Add("mode", "Current");
            this.TabName = TabNames.ThemeLearningStatusTab;
        }
    }
}
