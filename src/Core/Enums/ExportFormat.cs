/*
 * Export formats numbered 0 to 4, including the EXCEL_PDF value.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	[ComVisible(false)]
	public enum ExportFormat
	{
		EXCEL = 0,
		CSV = 1,
		PDF = 2,
		XML = 3,
		EXCEL_PDF = 4
	}
}
