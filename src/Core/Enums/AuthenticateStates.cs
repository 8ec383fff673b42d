using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	[ComVisible(false)]
	public enum AuthenticateStates
	{
		// IF YOU CHANGE THIS ENTRIES, ALSO CHANGE THE FORM_LOGIN LAYOUT
		OK = 0,
		/// <summary>
		/// Explicit values; OK (0) is the default.
		/// </summary>
		USER_NOT_AUTHENTICATED = 1,
		DATA_NOT_FOUND = 2,
		UNKNOWN_MANDATOR = 3,
		APPLICATION_ERROR = 4,
		NO_PERMISSION = 5,
		USER_BLOCKED = 6,
		USER_NOT_EXISTS = 7,
		NOT_CONFIGURED = 8,
		USER_RESIGNED = 9,
		PASSWORD_EXPIRED = 10,
		PASSWORD_NO_LONGER_VALID = 11,
		/// <summary>
		/// Numbering runs from 0 to 12 with no gaps. A new state should take 13.
		/// </summary>
		PASSWORD_MUST_BE_CHANGED = 12 // Password must be changed on next logon (see AppUsers MustChangePW)
	}
}
