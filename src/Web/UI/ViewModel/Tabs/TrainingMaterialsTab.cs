/*
 * Defines the training materials tab with its caption key and control path. It has a static
 * Visible delegate that must be assigned before it is read, and a nested Properties holding a
 * title and file id.
 */
using System;

using Veldabex.Core.Properties;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TrainingMaterialsTab : ItemInfoTab
    {
        /// <summary>
        /// Defintion for panel TrainingMaterials;
        /// </summary>
        public TrainingMaterialsTab() : base()
        {
            this.Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.TrainingMaterials";
            this.Control = "~\\LearnerDesktop\\Rebrush\\Tabs\\TrainingMaterials.ascx";
        }


        private static Func<bool> _checkCondition;
        public static Func<bool> Visible
        {
            get
            {
                // Reading Visible before assignment throws. The field is static, so one assignment
                // covers every instance.
                if (_checkCondition != null) return _checkCondition;
                throw new Exception("Control Dependencies for TrainingMaterialsTab not initialized!");
            }
            set { _checkCondition = value; }
        }



        public class Properties
        {
            public Properties()
            {
                // Both values are created up front, so neither is null on a new instance.
                this.Title = new StringPropertyValue();
                this.FileId = new StringPropertyValue();
            }

            public StringPropertyValue Title { get; set; }

            public StringPropertyValue FileId { get; set; }
        }
    }
}
