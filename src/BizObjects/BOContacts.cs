namespace Veldabex.BizObjects
{
    /// <summary>
    /// Contacts of items. Only named by interfaces so far.
    /// </summary>
    public class BOContacts
    {
        public class Contact
        {
        }
    }
}
