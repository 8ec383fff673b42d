/*
 * Certification kinds; None (0) is the default, others 1 to 3.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	[ComVisible(false)]
	public enum CertificationType
	{
		None = 0,
		FixInterval = 1,
		CalendarYearlyRecurrent = 2,
		CalendarYearlyOnce = 3
	}
}
