/*
 * Defines the topic area tab for education offers. It shares its caption key with TopicAreaInfoTab
 * but loads a different control and has no Visible delegate.
 */
namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TopicAreaEduOffersTab : ItemInfoTab
    {
        /// <summary>
        /// Definition for panel TopicAreaEduOffersInfo;
        /// </summary>
        public TopicAreaEduOffersTab() : base()
        {
            this.Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.Contents";
            this.Control = "~\\LearnerDesktop\\Rebrush\\Tabs\\TopicAreaEduOffers.ascx";
        }
    }
}
