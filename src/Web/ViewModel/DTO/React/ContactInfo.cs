/*
 * Holds a contact person's image source, name, description, email and telephone number as plain
 * strings.
 */
namespace Veldabex.Web.ViewModel.DTO.React
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ContactInfo
    {
        public string ImageSource { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Email { get; set; }

        public string TelephoneNumber { get; set; }
    }
}
