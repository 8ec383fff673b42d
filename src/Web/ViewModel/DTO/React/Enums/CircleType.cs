/*
 * Circle states for React DTOs: none, free, waitlist or full.
 */
namespace Veldabex.Web.ViewModel.DTO.React.Enums {
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum CircleType {
		NONE,
		FREE,
		WAITLIST,
		FULL
	}
}
