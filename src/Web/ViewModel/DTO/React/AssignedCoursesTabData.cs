/*
 * Holds the topic-area list title and the default course and curriculum-status filter strings for
 * the assigned-courses tab.
 */
namespace Veldabex.Web.ViewModel.DTO.React
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AssignedCoursesTabData
    {
        public string topicAreaListTitle { get; set; }

        public string defaultMandatorCoursesFilter { get; set; }

        public string defaultMandatorCurriculumStatusFilter { get; set; }
    }
}
