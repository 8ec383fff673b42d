/*
 * Defines the details tab for a video item. The constructor sets a caption resource key and the
 * control path to render. The nested Properties adds a learning objective, threshold and current
 * status percentages, and seen time to the shared detail item properties.
 */
using Veldabex.Core.Properties;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    /// <summary>
    /// Defintion for panel DetailVideoInfo;
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DetailVideoInfoTab : ItemInfoTab
    {
        public DetailVideoInfoTab() : base()
        {
            this.Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.Details";
            this.Control = "~\\LearnerDesktop\\Rebrush\\Tabs\\ItemDetailsVideo.ascx";
        }

        public class Properties : BaseDetailItemProperties
        {
            public MultilinePropertyValue LearningObjective { get; set; }
            public DoublePropertyValue ThresholdPercentage { get; set; }
            public DoublePropertyValue CurrentStatusPercentage { get; set; }
            public StringPropertyValue VideoSeenTime { get; set; }

            /// <summary>
            /// All four values are created here, so none is null on a new instance.
            /// </summary>
            public Properties(): base()
            {
                LearningObjective = new MultilinePropertyValue();
                ThresholdPercentage = new DoublePropertyValue();
                CurrentStatusPercentage = new DoublePropertyValue();
                VideoSeenTime = new StringPropertyValue();
            }
        }
    }
}
