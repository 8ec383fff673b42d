/*
 * Carries a request to show or hide one named column in the list given by ListId.
 */
namespace Veldabex.Web.UI.ViewModel.DTO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ColumnVisibilityToggle
    {
        public string ListId { get; set; }
        public string ColumnName { get; set; }
        public bool DoMakeVisible { get; set; }
    }
}
