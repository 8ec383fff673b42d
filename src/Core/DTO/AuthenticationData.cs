/*
 * Carries a user name, password and mandator name for sign-in, with an optional language id.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.DTO
{
	[ComVisible(false)]
	public class AuthenticationData
	{
		public string UserName { get; set; }
		public string Password { get; set; }
		public string MandatorName { get; set; }
		public int? LanguageId { get; set; }
	}
}
