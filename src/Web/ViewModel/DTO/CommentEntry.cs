namespace Veldabex.Web.ViewModel.DTO
{

    /// <summary>
    /// One comment row with its rating; the date is already formatted as text.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CommentEntry
    {
        /// <summary>
        /// data member to hold the date of the added comment
        /// </summary>
        public string CommentDate { get; set; }

        /// <summary>
        /// data member to hold the authorname
        /// </summary>
        public string AuthorName { get; set; }

        /// <summary>
        /// data member to hold the Rating type
        /// </summary>
        public int Rating { get; set; }

        /// <summary>
        /// data member to hold the comment
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// data member to check wheather the user is Visitor or not  
        /// </summary>
        public bool IsVisitor { get; set; }

        /// <summary>
        /// data member for Encrypted user id 
        /// </summary>
        public string EncryptedId { get; set; }
    }
}
