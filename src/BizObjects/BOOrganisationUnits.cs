/*
 * Compares addresses by value over street name, street number, zip code, town and country,
 * ignoring the id, through one shared comparer. Equals checks those fields with ValueEquality, and
 * GetHashCode combines a HashString hash of each, over the same five fields in the same order.
 */
using System.Collections.Generic;
using Veldabex.Web.Model.AdminTool.ContentManagement;
using WELRODOR.Utils;

namespace Veldabex.BizObjects
{
    /// <summary>
    /// Organisation units and their addresses.
    /// </summary>
    public class BOOrganisationUnits
    {
        /// <summary>
        /// Value equality over the editable fields of an address; the id is not compared.
        /// </summary>
        public static IEqualityComparer<AddressModel> AddressViewComparer { get; } = new AddressModelViewComparer();

        private sealed class AddressModelViewComparer : IEqualityComparer<AddressModel>
        {
            public bool Equals(AddressModel x, AddressModel y)
            {
                // The same reference, two nulls included, is equal; exactly one null is not.
                if (ReferenceEquals(x, y)) return true;
                if (ReferenceEquals(x, null) || ReferenceEquals(y, null)) return false;
                // Stops at the first differing field, so addresses differing only in town fail on
                // the fourth check.
                return ValueEquality.AreStringsEqual(x.StreetName, y.StreetName) &&
                    ValueEquality.AreStringsEqual(x.StreetNumber, y.StreetNumber) &&
                    ValueEquality.AreStringsEqual(x.ZipCode, y.ZipCode) &&
                    ValueEquality.AreStringsEqual(x.Town, y.Town) &&
                    ValueEquality.AreStringsEqual(x.Country, y.Country);
            }

            public int GetHashCode(AddressModel obj)
            {
                // A null address hashes to 0.
                if (obj == null) return 0;
                return HashUtilities.CombineHashCodes(
                    HashUtilities.HashString(obj.StreetName),
                    HashUtilities.HashString(obj.StreetNumber),
                    HashUtilities.HashString(obj.ZipCode),
                    HashUtilities.HashString(obj.Town),
                    HashUtilities.HashString(obj.Country));
            }
        }
    }
}
