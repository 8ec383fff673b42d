/*
 * Describes a virtual classroom user as settable string properties plus a role type; the optional
 * region adds contact, locale, address and customer data beside the identity and login fields.
 */
using System;
using System.Xml.Serialization;

namespace Veldabex.BizObjects.VirtualClassRoom
{
    /// <summary>
    /// Interface to VirtualClassRoom User
    /// </summary>
    public interface IVirtualClassRoomUser
    {
        string UserID { get; set; }
        string Title { get; set; }
        string UserName { get; set; }
        string FirstName { get; set; }
        string Surname { get; set; }
        string Password { get; set; }
        string Email { get; set; }
        /// <summary>
        /// Takes user, assistant or instructor, with user as the default zero value.
        /// </summary>
        VirtualClassRoomUserRoleType UserRoleType { get; set; }

        #region optional

        string Company { get; set; }
        string Locale { get; set; }
        string TimeZone { get; set; }
        string Phone { get; set; }
        string Fax { get; set; }
        string Mobile { get; set; }
        string Country { get; set; }
        string Zip { get; set; }
        string City { get; set; }
        string Street { get; set; }
        string CustomerIdList { get; set; }

        #endregion
    }
}
