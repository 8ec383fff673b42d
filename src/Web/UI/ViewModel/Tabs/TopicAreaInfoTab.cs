/*
 * Defines the topic area contents tab by its caption key and the control listing topic area items.
 * It has no visibility delegate.
 */
namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TopicAreaInfoTab : ItemInfoTab
    {
        /// <summary>
        /// Defintion for panel TopicAreaInfo;
        /// </summary>
        public TopicAreaInfoTab() : base()
        {
            this.Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.Contents";
            this.Control = "~\\LearnerDesktop\\Rebrush\\Tabs\\TopicAreaItems.ascx";
        }
    }
}
