/*
 * Describes the curriculum tab of direct assignments, filed under BookedCourses. Its static
 * visibility Func is shared by all instances and must be assigned before Visible is read. Reading
 * it while unset throws an exception that names this class.
 */
using System;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class CurriculumDirectAssignedItems : ItemInfoTab
    {
        private static Func<bool> _checkCondition;

        public CurriculumDirectAssignedItems()
        {
            Caption = "LearnerDesktop.Curriculum.Tabs.Caption.DirectAssignments";
            Control = @"~\LearnerDesktop\Rebrush\Tabs\DirectAssignedItems.ascx";
            CurriculumTabName = CurriculumTabNames.BookedCourses;
        }

        public static Func<bool> Visible
        {
            get
            {
                if (_checkCondition != null)
                    return _checkCondition;

                throw new Exception("Control Dependencies for CurriculumDirectAssignedItems not initialized!");
            }
            set { _checkCondition = value; }
        }
    }
}
