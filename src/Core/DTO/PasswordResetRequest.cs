/*
 * Carries an email, mandator name and two-letter language code for a password reset request.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class PasswordResetRequest
	{
		public string Email { get; set; }
		public string MandatorName { get; set; }
		public string TwoLetterLanguageCode { get; set; }
	}
}
