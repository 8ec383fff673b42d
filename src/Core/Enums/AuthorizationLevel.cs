/*
 * Authorization scope: organisational unit (0) or global (1).
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	[ComVisible(false)]
	public enum AuthorizationLevel
	{
		OrganisationalUnit,
		Global
	}
}
