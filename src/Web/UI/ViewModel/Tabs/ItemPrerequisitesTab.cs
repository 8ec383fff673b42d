/*
 * Defines the prerequisites tab with its caption key, control path and the PrerequisitesTab name.
 * Its static Visible delegate must be assigned before it is read.
 */
using System;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ItemPrerequisitesTab : ItemInfoTab
    {
        public ItemPrerequisitesTab() : base()
        {
            this.Caption = "LearnerDesktop.Prerequisites";
            this.Control = "~\\LearnerDesktop\\Rebrush\\Tabs\\ItemPrerequisites.ascx";
            this.TabName = TabNames.PrerequisitesTab;
        }


        private static Func<bool> _checkCondition;
        public static Func<bool> Visible
        {
            get
            {
                // Reading it before assignment throws instead of returning null.
                if (_checkCondition != null) return _checkCondition;
                throw new Exception("Control Dependencies for ItemInfoTab not initialized!");
            }
            set { _checkCondition = value; }
        }
    }
}
