/*
 * Describes the generic item details tab by caption key and control path. Its static visibility
 * Func is shared by all instances and must be assigned before Visible is read, or the read throws.
 */
using System;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class DetailItemDefaultsInfoTab : ItemInfoTab
    {
        private static Func<bool> _checkCondition;

        public DetailItemDefaultsInfoTab()
        {
            Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.Details";
            Control = @"~\LearnerDesktop\Rebrush\Tabs\ItemDetails.ascx";
        }

        public static Func<bool> Visible
        {
            get
            {
                if (_checkCondition != null)
                    return _checkCondition;

                throw new Exception("Control Dependencies for ItemInfoTab not initialized!");
            }
            set { _checkCondition = value; }
        }
    }
}
