/*
 * Describes one notification: two Guids, the sender and recipients, the subject, the sent time
 * with a separate text form, read and archived flags, and display texts.
 */
using System;
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class NotificationData
    {
        public Guid id { get; set; }
        public Guid notificationId { get; set; }
        public string sender { get; set; }
        /// <summary>
        /// to holds a single string while toRecipientList holds a list, and nothing here keeps the
        /// two in step.
        /// </summary>
        public string to { get; set; }
        public System.Collections.Generic.List<string> toRecipientList { get; set; }
        public string subject { get; set; }
        public DateTime sent { get; set; }
        public string sentText { get; set; }
        public bool read { get; set; }
        public bool archived { get; set; }
        public string notificationName { get; set; }
        public string category { get; set; }
        public string messageToText { get; set; }
        public string archiveText { get; set; }
    }
}
