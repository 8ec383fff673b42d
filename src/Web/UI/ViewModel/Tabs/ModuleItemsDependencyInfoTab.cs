/*
 * Defines the dependencies tab for module items with its caption key and control path. Its static
 * Visible delegate must be assigned before it is read.
 */
using System;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ModuleItemsDependencyInfoTab : ItemInfoTab
    {
        /// <summary>
        /// Defintion for panel ModuleItemsDependencyInfo;
        /// </summary>
        public ModuleItemsDependencyInfoTab() : base()
        {
            this.Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.Dependencies";
            this.Control = "~\\LearnerDesktop\\Rebrush\\Tabs\\ItemDependencies.ascx";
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
