/*
 * Sort orders for education cards by start date; no member is zero.
 */
namespace Veldabex.Core.Enums.Sorting {
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum EducationCard {
		StartDateAsc = 1,
		StartDateDesc = 2,
	}
}
