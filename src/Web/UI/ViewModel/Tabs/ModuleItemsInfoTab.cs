/*
 * Defines the module items tab with its caption key and control path. Its static Visible delegate
 * must be assigned before it is read.
 */
using System;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ModuleItemsInfoTab : ItemInfoTab
    {
        /// <summary>
        /// Defintion for panel ModuleItemsInfo;
        /// </summary>
        public ModuleItemsInfoTab() : base()
        {
            this.Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.ModuleItems";
            this.Control = "~\\LearnerDesktop\\Rebrush\\Tabs\\ModuleItems.ascx";
        }


        private static Func<bool> _checkCondition;
        public static Func<bool> Visible
        {
            get
            {
                // Reading Visible before assignment throws. The field is static, so one assignment
                // covers every instance.
                if (_checkCondition != null) return _checkCondition;
                throw new Exception("Control Dependencies for ItemInfoTab not initialized!");
            }
            set { _checkCondition = value; }
        }
    }
}
