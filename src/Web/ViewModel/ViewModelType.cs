/*
 * View model kinds: curriculum, education catalog or educational history.
 */
namespace Veldabex.Web.ViewModel
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ViewModelType
    {
        Curriculum,
        EducationCatalog,
        EducationalHistory
    }
}
