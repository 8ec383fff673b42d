/*
 * Carries a mandator, user name and the existing and new passwords for a password change.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class InvalidPasswordChangeRequest
	{
		public string MandatorName { get; set; }
		public string UserName { get; set; }
		public string ExistingPassword { get; set; }
		public string NewPassword { get; set; }
	}
}
