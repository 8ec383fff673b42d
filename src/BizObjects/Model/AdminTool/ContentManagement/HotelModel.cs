/*
 * Carries a hotel's editable fields as plain get-set properties, alongside the annotations it
 * inherits from AnnotatedModel; the Serializable mark lets runtime serializers accept it.
 */
using System;
using Veldabex.BizObjects;

namespace Veldabex.Web.Model.AdminTool.ContentManagement
{
    /// <summary>
    /// The editable view of a hotel. It lives in Veldabex.BizObjects, which holds BOHotels.HotelStatus.
    /// </summary>
    [Serializable]
    public class HotelModel : AnnotatedModel
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
        public string TitleForLearners { get; set; }
        /// <summary>
        /// Address and ParkingAddress are separate AddressModel objects, which
        /// BOOrganisationUnits.AddressViewComparer compares by value without their ids.
        /// </summary>
        public AddressModel Address { get; set; }
        public AddressModel ParkingAddress { get; set; }
        public string Lockbox { get; set; }
        public string PhoneNumber { get; set; }
        public string FaxNumber { get; set; }
        public string Email { get; set; }
        public string Homepage { get; set; }
        public string ContactPerson { get; set; }
        public BOHotels.HotelStatus Status { get; set; }
        /// <summary>
        /// The prices are nullable, so null marks a price that is not given, which is distinct from
        /// 0.
        /// </summary>
        public decimal? SingleRoom { get; set; }
        public decimal? DoubleRoom { get; set; }
        public decimal? Package { get; set; }
        public decimal? LunchPackage { get; set; }
        public decimal? DinnerPackage { get; set; }
        public string Iban { get; set; }
        public string Swift { get; set; }
        public string Info { get; set; }
        public string Comment { get; set; }
        public int TimeToCancel { get; set; }
    }
}
