/*
 * Flags each of the four corners independently; every flag defaults to false.
 */
namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Corner
    {
        public bool topLeft { get; set; }

        public bool topRight { get; set; }

        public bool bottomLeft { get; set; }

        public bool bottomRight { get; set; }
    }
}
