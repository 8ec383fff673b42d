/*
 * Describes the certification tab by caption key and control path. Its nested Properties class
 * holds the tab's data. Visibility is a static Func<bool> that must be assigned before Visible is
 * read, or the read throws.
 */
using System;
using Veldabex.Core.Enums;
using Veldabex.Core.Properties;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class CertificationItemInfoTab : ItemInfoTab
    {
        /// <summary>
        /// Static and shared across instances. It has no default.
        /// </summary>
        private static Func<bool> _checkCondition;
        public CertificationItemInfoTab()
        {
            Caption = "LearnerDesktop.Item.InfoPage.Tabs.Caption.Certification";
            Control = @"~\LearnerDesktop\Rebrush\Tabs\ItemCertification.ascx";
        }

        /// <summary>
        /// The getter returns the Func without calling it. Assigning null puts it back into the
        /// throwing state.
        /// </summary>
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

        /// <summary>
        /// The constructor creates every wrapper-typed value, so none is null afterwards. It also
        /// sets a label on the three month-based overrides and on CertificateId.
        /// </summary>
        public class Properties
        {
            public Properties()
            {
                CertificateId = new GuidPropertyValue();
                ExpirationDate = new DateTimePropertyValue();
                AssignedDate = new DateTimePropertyValue();
                OverrideMonths = new IntPropertyValue();
                OverrideInitialMonths = new IntPropertyValue();
                OverrideAlertMonths = new IntPropertyValue();
                Override2ndAlertWeeks = new IntPropertyValue();
                CertificationType = CertificationType.None;
                // Starts as true, so a new instance counts as excluded from recertification until
                // a caller clears it.
                IsExcludedFromRecertification = true;
                ProcessingPeriod = new StringPropertyValue();

                // All three month-based overrides share the same label key. Override2ndAlertWeeks
                // gets no label here.
                OverrideMonths.Label = new IntPropertyValue.Resources("AdminTool.General.Months");
                OverrideInitialMonths.Label = new IntPropertyValue.Resources("AdminTool.General.Months");
                OverrideAlertMonths.Label = new IntPropertyValue.Resources("AdminTool.General.Months");
                CertificateId.Label = new GuidPropertyValue.Resources("CertificateNotPossible");
            }
            public GuidPropertyValue CertificateId { get; set; }
            public DateTimePropertyValue ExpirationDate { get; set; }        
            public DateTimePropertyValue AssignedDate { get; set; }
            public IntPropertyValue OverrideMonths { get; set; }
            public IntPropertyValue OverrideInitialMonths { get; set; }
            public IntPropertyValue OverrideAlertMonths { get; set; }
            public IntPropertyValue Override2ndAlertWeeks { get; set; }
            public bool IsExcludedFromRecertification { get; set; }
            public CertificationType CertificationType { get; set; }
            /// <summary>
            /// ReCertYearlyStartYear and ReCertYearlyInterval are plain value types rather than
            /// wrappers. They start at 0 and are not set by the constructor.
            /// </summary>
            public Int16 ReCertYearlyStartYear { get; set; }
            public Byte ReCertYearlyInterval { get; set; }
            public StringPropertyValue ProcessingPeriod { get; set; }
        }

    }
}
