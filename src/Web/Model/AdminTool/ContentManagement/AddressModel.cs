using System;

namespace Veldabex.Web.Model.AdminTool.ContentManagement
{
    /// <summary>
    /// A postal address, such as a hotel's address and parking address.
    /// </summary>
    [Serializable]
    public class AddressModel
    {
        public Guid Id { get; set; }
        public string StreetName { get; set; }
        public string StreetNumber { get; set; }
        public string ZipCode { get; set; }
        public string Town { get; set; }
        public string Country { get; set; }
    }
}
