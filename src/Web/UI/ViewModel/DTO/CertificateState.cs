/*
 * Holds two optional certificate identifiers, one for an item and one for a user.
 */
using System;

namespace Veldabex.Web.UI.ViewModel.DTO
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CertificateState
    {
        public Guid? ItemCertificate { get; set; }
        public Guid? UserCertificate { get; set; }
    }
}
