/*
 * Holds the Kendo CSS class string for the calendar icon.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.Constants
{
	[ComVisible(false)]
	public static class FontIconClassName
	{
		public const string KendoCalendar = "k-icon k-i-calendar";
	}
}
