/*
 * View modes for assigned courses; None is -1, so the default 0 is EduOfferView.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Core.Enums
{
	[ComVisible(false)]
	public enum CurriculumAssignedCoursesViewMode
	{
		None = -1,
		EduOfferView = 0,
		TopicAreaView = 1
	}
}
