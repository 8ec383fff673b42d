/*
 * Icon names for React DTOs; values are implicit, so inserting a member renumbers every later one.
 */
namespace Veldabex.Web.ViewModel.DTO.React.Enums
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum SpriteIconName
	{
		AcademicHat,
		CalendarReload,
		Certificate,
		Checklist,
		Reset,
		Favorite,
		Test,
		Module,
		Video,
		Document,
		RequalificationDate,
		TimeRestriction,
		Blocked,
		Participation,
		Duration,
		Costs,
		Information
	}
}
