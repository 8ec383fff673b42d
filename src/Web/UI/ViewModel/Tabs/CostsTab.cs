/*
 * Describes the costs tab by caption key and control path. Its nested Properties holds costs as a
 * single-line value and cancellation and prerequisites as multiline values. All three are created
 * in the constructor, so none starts null.
 */
using Veldabex.Core.Properties;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class CostsTab : ItemInfoTab
    {
        public CostsTab()
        {
            Caption = "LearnerDesktop.Item.InfoPage.ToolTip.Cost";
            Control = @"~\LearnerDesktop\Rebrush\Tabs\Costs.ascx";
        }

        public class Properties
        {
            public Properties()
            {
                Costs = new StringPropertyValue();
                Cancelation = new MultilinePropertyValue();
                Prerequisites = new MultilinePropertyValue();
            }

            public StringPropertyValue Costs { get; set; }
            public MultilinePropertyValue Cancelation { get; set; }
            public MultilinePropertyValue Prerequisites { get; set; }
        }
    }
}
