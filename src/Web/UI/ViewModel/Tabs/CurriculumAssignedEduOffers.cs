/*
 * Describes the curriculum tab of assigned courses. It records the extendedButtonFilters flag in
 * Parameters under the viewMode key for the control.
 */
namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class CurriculumAssignedEduOffers : ItemInfoTab
    {
        public const string CONTROL = @"~\LearnerDesktop\Rebrush\Tabs\AssignedEduOffers.ascx";
        const string VIEWMODE = "viewMode";

        public CurriculumAssignedEduOffers(bool extendedButtonFilters)
        {
            Caption = "LearnerDesktop.Curriculum.Tabs.Caption.AssignedEduOffers";
            Control = CONTROL;
            CurriculumTabName = CurriculumTabNames.AssignedCourses;

            // If Parameters already has a viewMode entry, that entry is kept and the argument is
            // ignored.
            if (!Parameters.ContainsKey(VIEWMODE))
            {
                Parameters.Add(VIEWMODE, extendedButtonFilters);
            }
        }
    }
}
