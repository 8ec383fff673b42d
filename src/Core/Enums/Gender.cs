/*
 * Gender values 0 to 3, with none as the default 0.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	[ComVisible(false)]
	public enum Gender
	{
		none = 0,
		female = 1,
		male = 2,
		other = 3
	}
}
