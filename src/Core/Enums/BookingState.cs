/*
 * Booking states with explicit values 0 to 7; None is the default.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	[ComVisible(false)]
	public enum BookingState
	{
		None = 0,
		Requested = 1,
		Denied = 2,
		Approved = 3,
		Removed = 4,
		Booked = 5,
		BookedWithApproval = 6,
		BookingCancelled = 7
	}
}
