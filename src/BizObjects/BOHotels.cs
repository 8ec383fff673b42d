/*
 * Static data-access helpers for hotels and their links to training events, with no shared state
 * other than one comparer instance. Apart from the short SaveHotel overload, which forwards to the
 * long one, each method builds a list of SqlParameter, runs one stored procedure through its own
 * DbAccess, and releases that DbAccess when the call ends or throws. Reads hand back the first
 * result table or one row, or null when the result is unusable. Writes turn the procedure's
 * integer result into an exception, a bool, or nothing. A nested comparer defines value equality
 * for HotelModel and is exposed through ViewComparer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;

using Veldabex.DataAccess;

using WELRODOR.Utils;

using Veldabex.Web.Model.AdminTool.ContentManagement;

namespace Veldabex.BizObjects
{
    public class BOHotels
    {
        /// <summary>
        /// The numeric values matter because SaveHotel and GetHotels send the status to the
        /// procedures as an int, so renumbering a member changes what a stored or filtered status
        /// means.
        /// </summary>
        [Serializable]
        public enum HotelStatus
        {
            InActive = 0,
            InProgress = 1,
            Published = 2
        }

        public static Guid SaveHotel(int? currentUser_id, Guid mandator_id, Guid hotel_id, string title)
        {
            // Fills every optional field with a default: empty titleForLearners, null contact and
            // price fields, InActive status, timeToCancel 0, Guid.Empty for both addresses so they
            // are left out, and no transaction.
            return SaveHotel(currentUser_id, mandator_id, hotel_id, title, string.Empty, null, null, null, null, null, null, HotelStatus.InActive, null, null, null, null, null, null, null, null, null, 0, Guid.Empty, Guid.Empty, null);
        }

        public static Guid SaveHotel(int? currentUser_id, Guid mandator_id, Guid hotel_id, string title, string titleForLearners,
            string lockbox, string phoneNumber, string faxNumber,
            string email, string homepage, string contactPerson,
            HotelStatus status, string info, string comment,
            decimal? package, decimal? singleRoom, decimal? doubleRoom,
            decimal? lunchPackage, decimal? dinnerPackage, string iban, string swift, int timeToCancel, Guid addressId, Guid parkingAddressId, SqlTransaction transaction)
        {
            // A default DbAccess is created first and replaced when a transaction is supplied, so
            // the save then runs on the transaction's connection and can take part in the caller's
            // unit of work.
            DbAccess dbAccess = new DbAccess();
            if (transaction != null)
                dbAccess = new DbAccess(transaction.Connection, transaction);

            List<SqlParameter> parameters = new List<SqlParameter>();

            // Titles longer than 254 characters are cut rather than rejected: a 300-character
            // title is stored as its first 254 characters. Null passes through unchanged.
            if (title != null && title.Length > 254)
            {
                title = title.Substring(0, 254);
            }
            parameters.Add(new SqlParameter("@title", title));

            if (titleForLearners != null && titleForLearners.Length > 254)
            {
                titleForLearners = titleForLearners.Substring(0, 254);
            }
            parameters.Add(new SqlParameter("@titleForLearners", titleForLearners));


            // With no current user the parameter is left out entirely rather than sent as null.
            if (currentUser_id != null)
                parameters.Add(new SqlParameter("@current_user_id", currentUser_id.Value));

            parameters.Add(new SqlParameter("@mandator_id", mandator_id));
            parameters.Add(new SqlParameter("@hotel_id", hotel_id));

            parameters.Add(new SqlParameter("@lockbox", lockbox));
            parameters.Add(new SqlParameter("@phoneNumber", phoneNumber));
            parameters.Add(new SqlParameter("@faxNumber", faxNumber));
            parameters.Add(new SqlParameter("@email", email));
            parameters.Add(new SqlParameter("@homepage", homepage));
            parameters.Add(new SqlParameter("@contactPerson", contactPerson));
            parameters.Add(new SqlParameter("@info", info));
            parameters.Add(new SqlParameter("@comment", comment));
            // The enum goes over as its int value, for example Published becomes 2.
            parameters.Add(new SqlParameter("@status", (int)status));

            parameters.Add(new SqlParameter("@package", package));
            parameters.Add(new SqlParameter("@singleRoom", singleRoom));
            parameters.Add(new SqlParameter("@doubleRoom", doubleRoom));
            parameters.Add(new SqlParameter("@lunchPackage", lunchPackage));
            parameters.Add(new SqlParameter("@dinnerPackage", dinnerPackage));
            parameters.Add(new SqlParameter("@iban", iban));
            parameters.Add(new SqlParameter("@swift", swift));
            parameters.Add(new SqlParameter("@timeToCancel", timeToCancel));

            // Guid.Empty means no address. The parameter is then omitted, so the procedure falls
            // back to its own default for it.
            if (!addressId.Equals(Guid.Empty))
            {
                parameters.Add(new SqlParameter("@addressId", addressId));
            }

            if (!parkingAddressId.Equals(Guid.Empty))
            {
                parameters.Add(new SqlParameter("@parkingAddressId", parkingAddressId));
            }

            try
            {
                // Any nonzero return code from the procedure is treated as a failed save and
                // turned into an exception. The finally block still closes the connection.
                if (dbAccess.Execute("sp_SaveHotel", parameters) != 0)
                {
                    throw new Exception("Problems during saving a Hotel");
                }

                // all ok
                return hotel_id;

            }
            finally
            {
                dbAccess.CloseConnection();
            }
        }

        public static DataRow GetHotel(Guid hotel_id)
        {
            DbAccess dbAccess = new DbAccess();

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@hotel_id", hotel_id));

            try
            {
                DataSet dataSet = dbAccess.GetDataSetRows("sp_GetHotel", parameters);

                // Only a result of exactly one row counts as found. Zero rows, several rows, or no
                // table all fall through to the null return.
                if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count == 1)
                {
                    return dataSet.Tables[0].Rows[0];
                }
            }
            finally
            {
                dbAccess.CloseConnection();
            }
            return null;
        }


        public static DataTable GetHotels(Guid? mandatorId, string titleFilter, string locationFilter,
            string modifiedByFilter, HotelStatus? statusFilter,
            string sortColumn, string sortOrder, bool multiMandator, int? cursorPos, int? recordsPerPage,
            ref int maxRecordsInDatabase)
        {
            DbAccess dbAccess = new DbAccess();

            List<SqlParameter> parameters = new List<SqlParameter>();
            // Each filter is sent only when set. Null or empty strings and a null status are
            // omitted, so the procedure can treat them as no filter.
            if (mandatorId.HasValue)
            {
                parameters.Add(new SqlParameter("@mandator_id", mandatorId));
            }

            if (!string.IsNullOrEmpty(titleFilter))
            {
                parameters.Add(new SqlParameter("@titleFilter", titleFilter));
            }

            if (!string.IsNullOrEmpty(locationFilter))
            {
                parameters.Add(new SqlParameter("@locationFilter", locationFilter));
            }

            if (!string.IsNullOrEmpty(modifiedByFilter))
            {
                parameters.Add(new SqlParameter("@modifiedByFilter", modifiedByFilter));
            }

            if (statusFilter.HasValue)
            {
                parameters.Add(new SqlParameter("@statusFilter", (int)statusFilter.Value));
            }

            if (!string.IsNullOrEmpty(sortColumn))
            {
                // The column name is lowercased before sending, so "Title" and "title" select the
                // same sort.
                parameters.Add(new SqlParameter("@sortColumn", sortColumn.ToLower()));
            }
            if (!string.IsNullOrEmpty(sortOrder))
            {
                // Only "asc", ignoring case, maps to 0. Any other non-empty value, such as "desc"
                // or "x", maps to 1.
                parameters.Add(new SqlParameter("@sortOrder", sortOrder.ToLower().Equals("asc") ? 0 : 1));
            }

            parameters.Add(new SqlParameter("@multiMandator", multiMandator ? 1 : 0));

            // -1 is treated the same as null for paging, so passing -1 for both values leaves out
            // the paging parameters altogether.
            if (cursorPos != null && cursorPos != -1)
            {
                parameters.Add(new SqlParameter("@cursorPos", cursorPos));
            }
            if (recordsPerPage != null && recordsPerPage != -1)
            {
                parameters.Add(new SqlParameter("@recordsPerPage", recordsPerPage));
            }

            // The caller's current count is sent in, and the procedure's value replaces it after
            // the call.
            SqlParameter recordsInDatabase = new SqlParameter("@recordsInDatabase", maxRecordsInDatabase);
            recordsInDatabase.Direction = ParameterDirection.InputOutput;
            parameters.Add(recordsInDatabase);

            try
            {
                DataSet dataSet = dbAccess.GetDataSetRows("sp_GetHotels", parameters);

                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    // The output is read only when a table came back. If the returned value does
                    // not parse as an int, TryParse sets maxRecordsInDatabase to 0.
                    int.TryParse(recordsInDatabase.Value.ToString(), out maxRecordsInDatabase);

                    // Unlike SelectFilterLocations, an empty first table is still returned here
                    // rather than turned into null.
                    return dataSet.Tables[0];
                }

                return null;
            }
            finally
            {
                dbAccess.CloseConnection();
            }
        }

        public static DataTable GetOvernightDateForTrainingUser(Guid trainingId, int? userId)
        {
            DbAccess dbAccess = new DbAccess();

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@trainingId", trainingId));
            // Unlike GetHotelsForTrainingEvent, the user parameter is added even when userId is
            // null.
            parameters.Add(new SqlParameter("@userId", userId));

            try
            {
                DataSet dataSet = dbAccess.GetDataSetRows("sp_GetOvernightDateForTrainingUser", parameters);
                if (dataSet == null || dataSet.Tables == null || dataSet.Tables.Count == 0)
                    return null;
                return dataSet.Tables[0];
            }
            finally
            {
                dbAccess.CloseConnection();
            }
        }

        public static DataTable GetHotelsForTrainingEvent(Guid trainingId, int? userId = null)
        {
            DbAccess dbAccess = new DbAccess();

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@trainingId", trainingId));

            // Without a user only the training filter is sent, so the result depends on how the
            // procedure handles an absent @userId.
            if (userId != null)
                parameters.Add(new SqlParameter("@userId", userId));

            try
            {
                DataSet dataSet = dbAccess.GetDataSetRows("sp_GetHotelsForTrainingEvent", parameters);
                if (dataSet == null || dataSet.Tables == null || dataSet.Tables.Count == 0)
                    return null;
                return dataSet.Tables[0];
            }
            finally
            {
                dbAccess.CloseConnection();
            }
        }


        /// <summary>
        /// Reads mandator.Id directly, so a null mandator throws before any database work is done.
        /// </summary>
        public static DataTable SelectFilterLocations(Mandator mandator, bool multiMandator)
        {
            DbAccess dbAccess = new DbAccess();

            List<SqlParameter> parameters = new List<SqlParameter>();

            parameters.Add(new SqlParameter("@mandator_id", mandator.Id));
            parameters.Add(new SqlParameter("@multiMandator", multiMandator ? 1 : 0));

            try
            {
                DataSet dataSet = dbAccess.GetDataSetRows("sp_GetHotelFilterLocations", parameters);

                // Returns null for no result set and also for an empty table, so callers must
                // handle null rather than an empty list.
                if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    return dataSet.Tables[0];
                }

                return null;
            }
            finally
            {
                dbAccess.CloseConnection();
            }
        }

        /// <summary>
        /// Needs a non-null currentUser with a non-null Mandator, because both are dereferenced
        /// before the procedure runs.
        /// </summary>
        public static bool DeleteHotel(AppUser currentUser, Guid hotel_id)
        {
            Guid mandator_id = currentUser.Mandator.Id;

            DbAccess dbAccess = new DbAccess();

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@current_user_id", currentUser.UserId));
            parameters.Add(new SqlParameter("@hotel_id", hotel_id));

            try
            {
                int result = dbAccess.Execute("sp_DeleteHotel", parameters);

                // Only return code 1 is reported as refusal. Any other code, including other
                // nonzero values, yields true. Exceptions propagate after the connection is
                // closed.
                if (result == 1) // Removal not possible because user has additional permissions on further mandator
                    return false;
            }
            finally
            {
                dbAccess.CloseConnection();
            }

            return true;
        }

        public static bool DeleteHotelPhysical(Guid hotel_id)
        {

            DbAccess dbAccess = new DbAccess();

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@hotel_id", hotel_id));

            try
            {
                int result = dbAccess.Execute("sp_DeleteHotelPhysical", parameters);

                // Same convention as DeleteHotel: 1 means the procedure declined the removal, and
                // every other code counts as success.
                if (result == 1)
                    return false;
            }
            finally
            {
                dbAccess.CloseConnection();
            }

            return true;
        }

        public static bool ApplyHotelToTrainingEvent(Guid hotel_id, Guid training_id, int sortOrder)
        {
            DbAccess dbAccess = new DbAccess();

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@hotel_id", hotel_id));
            parameters.Add(new SqlParameter("@training_id", training_id));
            parameters.Add(new SqlParameter("@sortOrder", sortOrder));

            try
            {
                // Success is a return code of exactly 0. The connection is closed in finally
                // before the result reaches the caller.
                return dbAccess.Execute("sp_ApplyHotelToTrainingEvent", parameters) == 0;
            }
            finally
            {
                dbAccess.CloseConnection();
            }
        }

        /// <summary>
        /// Sets the IsDeleted flag for all associated hotels of a training event to 1
        /// </summary>
        /// <param name="trainingId">The id of the training event</param>
        /// <param name="hotelId">When set, means that only this specific hotel will be removed; otherwise all hotels will be removed</param>
        public static void RemoveHotelsFromTrainingEvent(Guid trainingId, Guid? hotelId)
        {
            DbAccess dbAccess = new DbAccess();

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@trainingId", trainingId));
            if (hotelId != null)
                parameters.Add(new SqlParameter("@hotelId", hotelId.Value));

            try
            {
                // The procedure's return code is not examined, so the only failure a caller sees
                // is an exception thrown by Execute.
                dbAccess.Execute("sp_RemoveHotelsFromTrainingEvent", parameters);
            }
            finally
            {
                dbAccess.CloseConnection();
            }
        }

        public static DataTable GetTrainingsForHotelsFromDate(List<Guid> hotels, DateTime? from = null)
        {
            // The whole list of hotel ids is handed to DbUtil.Param as one @hotels parameter, not
            // one parameter per id.
            var parameters = new List<SqlParameter>
            {
                DbUtil.Param("@hotels", hotels)
            };
            // Without a start date, @fromDate is omitted and the procedure applies its own
            // default.
            if (from != null)
                parameters.Add(new SqlParameter("@fromDate", from.Value));

            // A using block disposes the DbAccess here instead of the explicit CloseConnection in
            // finally used by the other methods.
            using (var dbAccess = new DbAccess())
            {
                var dataSet = dbAccess.GetDataSetRows("sp_GetTrainingsForHotelsFromDate", parameters);
                // Returns null both when no table comes back and when it has no rows.
                if (dataSet != null && dataSet.Tables.Count != 0 && dataSet.Tables[0].Rows.Count != 0)
                {
                    return dataSet.Tables[0];
                }

                return null;
            }
        }

        #region comparison

        /// <summary>
        /// One shared instance serves every caller. The comparer holds no fields, so sharing it
        /// needs no locking.
        /// </summary>
        private static readonly IEqualityComparer<HotelModel> ViewModelComparerInstance = new HotelModelViewComparer();

        /// <summary>
        /// Value equality over the fields a hotel view shows. Two models count as equal when all
        /// those fields match, even if they are different objects.
        /// </summary>
        private sealed class HotelModelViewComparer : IEqualityComparer<HotelModel>
        {
            public bool Equals(HotelModel x, HotelModel y)
            {
                // Identical references, including two nulls, are equal. Exactly one null is
                // unequal. Models of different runtime types are never equal, even with matching
                // fields.
                if (ReferenceEquals(x, y)) return true;
                if (ReferenceEquals(x, null)) return false;
                if (ReferenceEquals(y, null)) return false;
                if (x.GetType() != y.GetType()) return false;
                // Strings, nullable decimals and both addresses are compared through helper
                // comparers. Annotations are compared through BOAnnotations.ViewComparer, which
                // receives the whole models.
                return
                    ValueEquality.AreStringsEqual(x.Title, y.Title) &&
                    ValueEquality.AreStringsEqual(x.TitleForLearners, y.TitleForLearners) &&
                    BOOrganisationUnits.AddressViewComparer.Equals(x.Address, y.Address) &&
                    ValueEquality.AreStringsEqual(x.Lockbox, y.Lockbox) &&
                    ValueEquality.AreStringsEqual(x.PhoneNumber, y.PhoneNumber) &&
                    ValueEquality.AreStringsEqual(x.FaxNumber, y.FaxNumber) &&
                    ValueEquality.AreStringsEqual(x.Email, y.Email) &&
                    ValueEquality.AreStringsEqual(x.Homepage, y.Homepage) &&
                    ValueEquality.AreStringsEqual(x.ContactPerson, y.ContactPerson) &&
                    x.Status == y.Status &&
                    ValueEquality.AreNullableDecimalsEqual(x.SingleRoom, y.SingleRoom) &&
                    ValueEquality.AreNullableDecimalsEqual(x.DoubleRoom, y.DoubleRoom) &&
                    ValueEquality.AreNullableDecimalsEqual(x.Package, y.Package) &&
                    ValueEquality.AreNullableDecimalsEqual(x.LunchPackage, y.LunchPackage) &&
                    ValueEquality.AreNullableDecimalsEqual(x.DinnerPackage, y.DinnerPackage) &&
                    ValueEquality.AreStringsEqual(x.Iban, y.Iban) &&
                    ValueEquality.AreStringsEqual(x.Swift, y.Swift) &&
                    ValueEquality.AreStringsEqual(x.Info, y.Info) &&
                    ValueEquality.AreStringsEqual(x.Comment, y.Comment) &&
                    x.TimeToCancel == y.TimeToCancel &&
                    BOOrganisationUnits.AddressViewComparer.Equals(x.ParkingAddress, y.ParkingAddress) &&
                    BOAnnotations.ViewComparer.Equals(x, y);
            }

            /// <summary>
            /// Hashes the same fields that Equals compares, so models that compare equal hash
            /// equal. A field added to Equals must also be added here, or hash-based collections
            /// will miss matches. A null obj throws when obj.Title is read.
            /// </summary>
            public int GetHashCode(HotelModel obj)
            {
                return HashUtilities.CombineHashCodes(
                    HashUtilities.HashString(obj.Title),
                    HashUtilities.HashString(obj.TitleForLearners),
                    BOOrganisationUnits.AddressViewComparer.GetHashCode(obj.Address),
                    HashUtilities.HashString(obj.Lockbox),
                    HashUtilities.HashString(obj.PhoneNumber),
                    HashUtilities.HashString(obj.FaxNumber),
                    HashUtilities.HashString(obj.Email),
                    HashUtilities.HashString(obj.Homepage),
                    HashUtilities.HashString(obj.ContactPerson),
                    obj.Status.GetHashCode(),
                    obj.SingleRoom.GetHashCode(),
                    obj.DoubleRoom.GetHashCode(),
                    obj.Package.GetHashCode(),
                    obj.LunchPackage.GetHashCode(),
                    obj.DinnerPackage.GetHashCode(),
                    HashUtilities.HashString(obj.Iban),
                    HashUtilities.HashString(obj.Swift),
                    HashUtilities.HashString(obj.Info),
                    HashUtilities.HashString(obj.Comment),
                    obj.TimeToCancel.GetHashCode(),
                    BOOrganisationUnits.AddressViewComparer.GetHashCode(obj.ParkingAddress),
                    BOAnnotations.ViewComparer.GetHashCode(obj)
                );
            }
        }

        /// <summary>
        /// Callers such as change detection can use this shared comparer instead of reference
        /// equality for HotelModel.
        /// </summary>
        public static IEqualityComparer<HotelModel> ViewComparer => ViewModelComparerInstance;

        #endregion comparison
    }
}
