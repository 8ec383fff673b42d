/*
 * Describes the curriculum education-time tab. Its static visibility Func is shared by all
 * instances and must be assigned before Visible is read. Reading it while unset throws an
 * exception that names this class.
 */
using System;

namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class CurriculumEducatonTimeItems : ItemInfoTab
    {
        private static Func<bool> _checkCondition;

        public CurriculumEducatonTimeItems()
        {
            Caption = "LearnerDesktop.Curriculum.Tabs.Caption.EducationTimeItems";
            Control = @"~\LearnerDesktop\Rebrush\Tabs\EducationTimeItems.ascx";
            CurriculumTabName = CurriculumTabNames.EducationTime;
        }

        public static Func<bool> Visible
        {
            get
            {
                if (_checkCondition != null)
                    return _checkCondition;

                throw new Exception("Control Dependencies for CurriculumEducatonTimeItems not initialized!");
            }
            set { _checkCondition = value; }
        }
    }
}
