/*
 * Extends ItemHeaderInfo with extra texts, links, flags and contact data. Its only constructor
 * forwards an IItemInfoProperties to the base constructor, which copies the read-only fields from
 * it, so every instance must be built from an item. The added properties are all settable and
 * start null or false.
 */
using System.Runtime.InteropServices;
using Veldabex.Core.DTO;
using Veldabex.Web.UI.ViewModel.DTO;
using Veldabex.Web.ViewModel.Interfaces;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class HeaderInfo : ItemHeaderInfo
    {
        /// <summary>
        /// There is no parameterless constructor here, so the protected one in ItemHeaderInfo
        /// cannot be reached through HeaderInfo. A null item fails inside the base constructor.
        /// </summary>
        public HeaderInfo(IItemInfoProperties item) : base(item) { }

        public string CertificateDownloadLink { get; set; }
        public string TextCertificate { get; set; }
        public string TextCancelBookingButton { get; set; }
        public string TextRestartBookingButton { get; set; }
        public string LocalizedNumberOfRatings { get; set; }
        public string LocalizedAverageRating { get; set; }
        public string TextButtonStartCertification { get; set; }
        public string TooltipButtonStartCertification { get; set; }
        public string TextButtonModalClose { get; set; }
        public string ConfirmationDialogText { get; set; }
        public string SuccessFeedbackText { get; set; }
        public string ChatText { get; set; }
        public string ChatUrl { get; set; }
        public bool IsEduCatalog { get; set; }
        public bool IsCancellable { get; set; }
        public bool IsRebookable { get; set; }
        public bool IsExtendedCurriculum { get; set; }
        public string ForwardAfterCancelLink { get; set; }
        public string CancelConfirmationDialogText { get; set; }
        public ContactInfo ContactData { get; set; }
        public string TextContact { get; set; }
        public string Status { get; set; }
    }
}
