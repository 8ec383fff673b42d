/*
 * Holds an item's progress state plus optional dates for expiry, voluntary overwrite, readiness
 * for new credit points, first notification and expiration.
 */
using System;

using Veldabex.Core.Enums;

namespace Veldabex.Web.UI.ViewModel.DTO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class StatusInformation
    {
        public StatusInformation()
        {
            // Every new instance starts as Untouched.
            this.Status = ProgressState.Untouched;
        }

        public ProgressState Status { get; set; }

        public DateTime? Expired { get; set; }

        public DateTime? VoluntaryOverwritten { get; set; }

        public DateTime? ReadyForNewCreditPoints { get; set; }

        public DateTime? FirstNotification { get; set; }

        public DateTime? ExpirationDate { get; set; }
    }
}
