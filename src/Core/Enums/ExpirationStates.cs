/*
 * Expiration states numbered 0 to 2, with All set to -1.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	[ComVisible(false)]
	public enum ExpirationStates
	{
		All = -1,
		StillValid = 0,
		LastNotification = 1,
		Expired = 2
	}
}
