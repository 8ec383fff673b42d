/*
 * Status levels for React DTOs, numbered 0 to 3 like ProgressState's first four.
 */
namespace Veldabex.Web.ViewModel.DTO.React.Enums {
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum StatusLevel {
		Untouched,
		InProgress,
		Passed,
		Error
	}
}
