/*
 * Decides which one catalogue action an item offers the learner. The constructor tests
 * availability without booking, direct assignment, an active booking state, the maximum flag and
 * the external ordering link in that order, and the first true condition wins. A null flag counts
 * as false. Status gets a resource key only on some status branches. The training-title check runs
 * last and overrides the ActionType chosen earlier, but it leaves Status and ExternalOrderingLink
 * as they were.
 */
using System;
using System.Web;
using Veldabex.Core.Enums;

namespace Veldabex.Web.UI
{
    public class EduCatalogAction
    {
        public ActionType ActionType { get; private set; }
        public String Status { get; private set; }
        public String ExternalOrderingLink { get; private set; }

        public EduCatalogAction(ItemType itemType, bool? isItemAvailableWithoutBooking, bool? doesDirectAssignmentExists, BookingState? requestStatus, bool? isMaximumReached, string externalOrderingLink)
        {
            if (isItemAvailableWithoutBooking != null && isItemAvailableWithoutBooking.Value)
            {
                ActionType = ActionType.StartOpen;
            }
            else if (doesDirectAssignmentExists != null && doesDirectAssignmentExists.Value)
            {
                ActionType = ActionType.StartOpen;
            }
            else if (requestStatus != null && !requestStatus.Value.Equals(BookingState.None) && !requestStatus.Value.Equals(BookingState.Removed) && !requestStatus.Value.Equals(BookingState.BookingCancelled))
            {
                // Booking states other than Requested and Denied still set ActionType.Status here,
                // but they leave Status null.
                if (requestStatus.Value.Equals(BookingState.Requested))
                {
                    Status = "LearnerDesktop.Catalogue.TopicArea.Item.Requested";
                }

                else if (requestStatus.Value.Equals(BookingState.Denied))
                {
                    Status = "LearnerDesktop.Catalogue.TopicArea.Item.Denied";
                }

                ActionType = ActionType.Status;
            }
            else if (isMaximumReached != null && isMaximumReached.Value)
            {
                Status = "LearnerDesktop.Catalogue.TopicArea.Item.MaximumReached";
                ActionType = ActionType.Status;
            }
            else
            {
                // Reached only when no earlier condition held. It defaults to Book, and a
                // non-empty link turns it into ExternalOrderLink.
                ActionType = ActionType.Book;

                if (!string.IsNullOrEmpty(externalOrderingLink))
                {
                    this.ExternalOrderingLink = externalOrderingLink;
                    this.ActionType = ActionType.ExternalOrderLink;
                }
            }

            // For example, a TrainingTitle with state Requested first gets Status set to the
            // Requested key, and then ActionType becomes OpenToBook with that key still set.
            if (itemType.Equals(ItemType.TrainingTitle))
            {
                ActionType = ActionType.OpenToBook;
            }
        }
    }
}
