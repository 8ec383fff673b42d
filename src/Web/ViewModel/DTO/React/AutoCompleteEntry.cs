/*
 * Pairs an integer value with a display label for autocomplete lists.
 */
namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AutoCompleteEntry
    {
        public int value { get; set; }

        public string label { get; set; }
    }
}
