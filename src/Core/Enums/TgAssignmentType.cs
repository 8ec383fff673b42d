namespace Veldabex.Core.Enums {
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum TgAssignmentType {
/// <summary>
/// If you change values: don't forget the SQL Script OE_DBInstall.dbo.spConvertTargetgroupAssignmentType
/// </summary>
		Unknown = 0,

		/// <summary>
		/// Manual is 1, and the rest follow implicitly up to SelfRegistration 7.
		/// </summary>
		Manual,
		Userimport,
		Webservice,
		WebAPI,
		AzureUserSync,
		TargetGroupAssignment,
		SelfRegistration,
	}
}
