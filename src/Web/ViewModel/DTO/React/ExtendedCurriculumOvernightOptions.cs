/*
 * Pairs an integer id with a string value for one selectable option.
 */
using System.Runtime.InteropServices;

namespace Veldabex.Web.ViewModel.DTO.React
{
    [ComVisible(false)]
    public class ExtendedCurriculumOvernightOptions
    {
        public int id { get; set; }
        public string value { get; set; }
    }
}
