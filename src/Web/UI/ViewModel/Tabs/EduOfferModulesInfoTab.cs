/*
 * Defines the modules tab for an education offer with its caption key and control path. It also
 * has a static Visible delegate that must be assigned before it is read.
 */
using System;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EduOfferModulesInfoTab : ItemInfoTab
    {
        /// <summary>
        /// Defintion for panel EducationOfferModulesInfo;
        /// </summary>
        public EduOfferModulesInfoTab() : base()
        {
            this.Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.Modules";
            this.Control = "~\\LearnerDesktop\\Rebrush\\Tabs\\EduOfferModules.ascx";
        }


        private static Func<bool> _checkCondition;
        public static Func<bool> Visible
        {
            get
            {
                // Reading Visible before it is assigned throws rather than returning null. The
                // field is static, so one assignment serves every instance.
                if (_checkCondition != null) return _checkCondition;
                throw new Exception("Control Dependencies for EduOfferModulesInfoTab not initialized!");
            }
            set { _checkCondition = value; }
        }
    }
}
