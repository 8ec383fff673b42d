/*
 * Holds a user's id, full name, email, online and visitor flags, and an encrypted id.
 */
namespace Veldabex.Web.ViewModel.DTO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class UserViewData
    {
        public int Id { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        public bool IsOnline { get; set; }
        public string EncryptedId { get; set; }
        public bool IsVisitor { get; set; }
    }
}
