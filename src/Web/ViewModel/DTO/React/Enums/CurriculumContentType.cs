/*
 * Curriculum content sections for React DTOs, numbered implicitly from AssignedCourses at zero.
 */
namespace Veldabex.Web.ViewModel.DTO.React.Enums {
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum CurriculumContentType {
		AssignedCourses,
		BookedCourses,
		Certification,
		EducationTime,
		FavoriteItems
	}
}
