/*
 * Certification period action kinds, numbered 1 to 7, from admin, user, daily job and import
 * sources.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	[ComVisible(false)]
	public enum CertificationPeriodActionType
	{
		AdminSetBeginPeriod = 1,
		AdminSetCertificationPeriod = 2,
		AdminAssignedItem = 3,
		UserAchievedGreenStatus = 4,
		DailyJobCertificationPeriod = 5,
		DailyJobExpiredItem = 6,
		UserImportJobAssignedItem = 7
	}
}
