/*
 * Describes the theme details tab. Its Properties adds a multiline learning objective to the base
 * trainer, tutor and code-key values, all created at construction.
 */
using Veldabex.Core.Properties;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class DetailThemeInfoTab : ItemInfoTab
    {
        public DetailThemeInfoTab()
        {
            Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.Details";
            Control = @"~\LearnerDesktop\Rebrush\Tabs\ItemDetailsTheme.ascx";
        }

        public class Properties : BaseDetailItemProperties
        {
            public Properties()
            {
                LearningObjective = new MultilinePropertyValue();
            }

            public MultilinePropertyValue LearningObjective { get; set; }
        }
    }
}
