/*
 * Describes the curriculum favourites tab by caption key, control path and tab name. It has no
 * visibility hook.
 */
namespace Veldabex.Web.UI.ViewModel.Tabs
{
    public class CurriculumFavoriteItems : ItemInfoTab
    {
        public CurriculumFavoriteItems()
        {
            Caption = "LearnerDesktop.Curriculum.Tabs.Caption.FavoriteItems";
            Control = @"~\LearnerDesktop\Rebrush\Tabs\FavoriteItems.ascx";
            CurriculumTabName = CurriculumTabNames.FavoriteItems;
        }
    }
}
