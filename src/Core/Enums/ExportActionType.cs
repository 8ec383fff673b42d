/*
 * Export actions: print (0), export (1) and export for mail (2).
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	[ComVisible(false)]
	public enum ExportActionType
	{
		Print = 0,
		Export = 1,
		ExportForMail = 2
	}
}
