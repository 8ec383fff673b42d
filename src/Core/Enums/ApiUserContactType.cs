/*
 * Business and personal contact kinds, numbered from 1; 0 has no name.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	[ComVisible(false)]
	public enum ApiUserContactType
	{
		Business = 1,
		Personal = 2
	}
}
