/*
 * Names the four rounded corners, implicitly numbered 0 to 3.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	[ComVisible(false)]
	public enum CornerType
	{
		LowerRightRoundedCorner,
		LowerLeftRoundedCorner,
		UpperRightRoundedCorner,
		UpperLeftRoundedCorner
	}
}
