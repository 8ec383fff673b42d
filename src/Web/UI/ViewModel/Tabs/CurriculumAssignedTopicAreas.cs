/*
 * Describes the curriculum topic-area tab. It uses the same caption key and CurriculumTabName as
 * CurriculumAssignedEduOffers but a different control, and it adds no parameters.
 */
namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class CurriculumAssignedTopicAreas : ItemInfoTab
    {
        public const string CONTROL = @"~\LearnerDesktop\Rebrush\Tabs\CurriculumTopicAreas.ascx";

        public CurriculumAssignedTopicAreas()
        {
            Caption = "LearnerDesktop.Curriculum.Tabs.Caption.AssignedEduOffers";
            Control = CONTROL;
            CurriculumTabName = CurriculumTabNames.AssignedCourses;
        }
    }
}
