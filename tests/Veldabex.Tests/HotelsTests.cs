/*
 * Checks BOHotels against the test database. It covers a full save read back column by column, and
 * the short save overload that clears the other fields. It also covers listing with filters,
 * sorting and paging, soft delete limited to the hotel's own mandator, and links between hotels
 * and training events together with physical delete. Finally it checks the view comparer that
 * detects changes on HotelModel. Helpers insert addresses and trainings straight into the tables,
 * and they save hotels with only title, status and address set. Each test creates its own
 * mandators, so listings scoped to a mandator see only that test's hotels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Principal;
using Veldabex.BizObjects;
using Veldabex.Web.Model.AdminTool.ContentManagement;
using Xunit;

namespace Veldabex.Tests
{
    public class HotelsTests
    {
        /// <summary>
        /// Inserts an address with a fixed street and the given town and returns its id; only the
        /// town varies, because it feeds the location filter and sort.
        /// </summary>
        private static Guid CreateAddress(string town)
        {
            Guid id = Guid.NewGuid();
            TestDatabase.Query("INSERT INTO tblAddresses (id, streetName, streetNumber, zipCode, town, country) VALUES ($1, 'Main Street', '7', '12345', $2, 'DE')", id, town);
            return id;
        }

        /// <summary>
        /// Calls the long SaveHotel overload with title, status and address set and the other
        /// arguments null; the 0 sits in the timeToCancel position, and the optional user becomes
        /// modifiedBy.
        /// </summary>
        private static Guid SaveHotel(Guid mandatorId, string title, string town, BOHotels.HotelStatus status, int? userId = null)
        {
            return BOHotels.SaveHotel(userId, mandatorId, Guid.NewGuid(), title, null, null, null, null, null, null, null,
                status, null, null, null, null, null, null, null, null, null, 0, CreateAddress(town), Guid.Empty, null);
        }

        /// <summary>
        /// Inserts a training that lasts two days from start, so trainings can be told apart by
        /// date in GetTrainingsForHotelsFromDate.
        /// </summary>
        private static Guid CreateTraining(Guid mandatorId, DateTime start)
        {
            Guid id = Guid.NewGuid();
            TestDatabase.Query("INSERT INTO tblTrainings (id, mandator_id, title, startDate, endDate) VALUES ($1, $2, 'Training', $3, $4)",
                id, mandatorId, start, start.AddDays(2));
            return id;
        }

        /// <summary>
        /// Collects the title column in row order so listings can be compared as lists.
        /// </summary>
        private static List<string> Titles(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => (string)r["title"]).ToList();
        }

        [Fact]
        public void SavedHotelReadsBackAsSaved()
        {
            Guid mandatorId = TestDatabase.CreateMandator("Hotels");
            int userId = TestDatabase.CreateUser(mandatorId, "editor");
            Guid addressId = CreateAddress("Bonn");
            Guid parkingId = CreateAddress("Beuel");
            Guid hotelId = Guid.NewGuid();

            // The 300-character title checks truncation, and the argument order here matches the
            // column list read back below, with 48 as timeToCancel.
            Guid saved = BOHotels.SaveHotel(userId, mandatorId, hotelId, new string('T', 300), "For learners", "box 3", "0228 1", "0228 2",
                "hotel@example.org", "https://hotel.example.org", "Ms Rhein", BOHotels.HotelStatus.Published, "info", "comment",
                120.5m, 80m, 110m, 15m, 25.25m, "DE00 1234", "BANKDEFF", 48, addressId, parkingId, null);
            DataRow row = BOHotels.GetHotel(hotelId);

            // SaveHotel returns the id it was given.
            Assert.Equal(hotelId, saved);
            // The stored title is cut to 254 characters.
            Assert.Equal(new string('T', 254), row["title"]);
            // Published reads back as 2 in status, modifiedBy holds the saving user, and
            // address_town and parking_town come from the two address rows joined in.
            Assert.Equal(new object[] { "For learners", "box 3", "0228 1", "0228 2", "hotel@example.org", "https://hotel.example.org", "Ms Rhein", 2, "info", "comment",
                    120.5m, 80m, 110m, 15m, 25.25m, "DE00 1234", "BANKDEFF", 48, userId, "Bonn", "Beuel" },
                new[] { "titleForLearners", "lockbox", "phoneNumber", "faxNumber", "email", "homepage", "contactPerson", "status", "info", "comment",
                    "package", "singleRoom", "doubleRoom", "lunchPackage", "dinnerPackage", "iban", "swift", "timeToCancel", "modifiedBy", "address_town", "parking_town" }
                    .Select(c => row[c]).ToArray());

            // The short overload updates the existing row in place: status drops to 0, and the
            // address and modifiedBy become NULL.
            BOHotels.SaveHotel(null, mandatorId, hotelId, "Renamed");
            row = BOHotels.GetHotel(hotelId);
            Assert.Equal("Renamed", row["title"]);
            Assert.Equal(0, row["status"]);
            Assert.True(row.IsNull("address_id") && row.IsNull("modifiedBy"));
            // An unknown id gives null rather than an empty row.
            Assert.Null(BOHotels.GetHotel(Guid.NewGuid()));
        }

        [Fact]
        public void HotelListFiltersSortsAndPages()
        {
            // Three hotels belong to this mandator: Beta has a NULL town and is modified by
            // list-editor, and Delta belongs to another mandator.
            Guid mandatorId = TestDatabase.CreateMandator("HotelList");
            int userId = TestDatabase.CreateUser(mandatorId, "list-editor");
            SaveHotel(mandatorId, "alpha", "Koeln", BOHotels.HotelStatus.Published);
            SaveHotel(mandatorId, "Beta", null, BOHotels.HotelStatus.InActive, userId);
            SaveHotel(mandatorId, "Gamma", "aachen", BOHotels.HotelStatus.Published);
            SaveHotel(TestDatabase.CreateMandator("OtherHotels"), "Delta", "Zwickau", BOHotels.HotelStatus.Published);
            // The starting value -5 shows that GetHotels overwrites total.
            int total = -5;

            Func<string, string, string, BOHotels.HotelStatus?, string, string, int?, int?, List<string>> list =
                (title, location, modifiedBy, status, sortColumn, sortOrder, cursorPos, recordsPerPage) =>
                    Titles(BOHotels.GetHotels(mandatorId, title, location, modifiedBy, status, sortColumn, sortOrder, false, cursorPos, recordsPerPage, ref total));

            // As on SQL Server, text sorts and compares ignoring case, and NULL comes first ascending.
            Assert.Equal(new List<string> { "Gamma", "Beta" }, list("", "", "", null, "Title", "DESC", 0, 2));
            // Empty strings act as no filter, and total counts all 3 matches, not the 2 on the
            // page.
            Assert.Equal(3, total);
            // Lowercase "title" and "descending" also sort descending: the order is Gamma, Beta,
            // alpha, so offset 2 leaves alpha.
            Assert.Equal(new List<string> { "alpha" }, list(null, null, null, null, "title", "descending", 2, 2));
            // Ascending by location orders the NULL town first, then aachen before Koeln ignoring
            // case; offset and limit of -1 return all rows.
            Assert.Equal(new List<string> { "Beta", "Gamma", "alpha" }, list(null, null, null, null, "location", "ASC", -1, -1));
            // Filters combine: "amm" matches inside Gamma, "AACHEN" matches ignoring case, and the
            // status must be Published.
            Assert.Equal(new List<string> { "Gamma" }, list("amm", "AACHEN", null, BOHotels.HotelStatus.Published, null, null, null, null));
            Assert.Equal(1, total);
            // The modifiedBy filter matches part of the username list-editor.
            Assert.Equal(new List<string> { "Beta" }, list(null, null, "list-ed", null, null, null, null, null));
            // A null mandator with the flag set lists hotels of other mandators too, so Delta
            // appears.
            Assert.Contains("Delta", Titles(BOHotels.GetHotels(null, null, "Zwickau", null, null, null, null, true, null, null, ref total)));

            // An empty page still gives the number of matching hotels.
            total = 99;
            // An offset of 5 lies beyond the 3 matches.
            Assert.Empty(list(null, null, null, null, null, null, 5, 2));
            Assert.Equal(3, total);
            // With no match, total is set to 0.
            Assert.Empty(list("Omega", null, null, null, null, null, null, null));
            Assert.Equal(0, total);

            Mandator mandator = BOMandator.GetMandator(mandatorId);
            // The locations are the distinct towns of the mandator's hotels, sorted ignoring case,
            // and the NULL town of Beta is not among them.
            Assert.Equal(new List<string> { "aachen", "Koeln" }, BOHotels.SelectFilterLocations(mandator, false).Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList());
            // With the flag set, towns of other mandators' hotels are included.
            Assert.Contains("Zwickau", BOHotels.SelectFilterLocations(mandator, true).Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // A mandator without hotels gives null rather than an empty table.
            Assert.Null(BOHotels.SelectFilterLocations(BOMandator.GetMandator(TestDatabase.CreateMandator("NoHotels")), false));
        }

        [Fact]
        public void DeleteIsRefusedForAnotherMandatorsHotel()
        {
            Guid mandatorId = TestDatabase.CreateMandator("DeleteHotels");
            // The usernames carry the mandator id so they stay unique across runs; the second user
            // belongs to another mandator.
            TestDatabase.CreateUser(mandatorId, "deleter-" + mandatorId);
            TestDatabase.CreateUser(TestDatabase.CreateMandator("Stranger"), "stranger-" + mandatorId);
            Guid hotelId = SaveHotel(mandatorId, "Doomed", "Trier", BOHotels.HotelStatus.Published);
            int total = 0;

            // A user of another mandator is refused, and the hotel stays undeleted.
            Assert.False(BOHotels.DeleteHotel(AppUser.Get(new GenericIdentity("stranger-" + mandatorId)), hotelId));
            Assert.False((bool)BOHotels.GetHotel(hotelId)["isDeleted"]);
            // Deletion is soft: the row can still be read with isDeleted set, but it drops out of
            // the listing and total becomes 0.
            Assert.True(BOHotels.DeleteHotel(AppUser.Get(new GenericIdentity("deleter-" + mandatorId)), hotelId));
            Assert.True((bool)BOHotels.GetHotel(hotelId)["isDeleted"]);
            Assert.Empty(BOHotels.GetHotels(mandatorId, null, null, null, null, null, null, false, null, null, ref total).Rows);
            Assert.Equal(0, total);
        }

        [Fact]
        public void HotelsOfTrainingEvents()
        {
            Guid mandatorId = TestDatabase.CreateMandator("TrainingHotels");
            int userId = TestDatabase.CreateUser(mandatorId, "sleeper");
            Guid first = SaveHotel(mandatorId, "First", "Mainz", BOHotels.HotelStatus.Published);
            Guid second = SaveHotel(mandatorId, "Second", "Mainz", BOHotels.HotelStatus.Published);
            // The trainings start in March and September 2026, on either side of the June date
            // used below.
            Guid early = CreateTraining(mandatorId, new DateTime(2026, 3, 1));
            Guid late = CreateTraining(mandatorId, new DateTime(2026, 9, 1));

            // Second is applied to the early training with 1 and First with 2, and the listing
            // below gives Second before First.
            Assert.True(BOHotels.ApplyHotelToTrainingEvent(second, early, 1));
            Assert.True(BOHotels.ApplyHotelToTrainingEvent(first, early, 2));
            Assert.True(BOHotels.ApplyHotelToTrainingEvent(first, late, 1));
            // Two overnights of the user at First during the early training.
            TestDatabase.Query("INSERT INTO tblTrainingUserOvernights (training_id, user_id, overnightDate, hotel_id) VALUES ($1, $2, '2026-03-01', $3), ($1, $2, '2026-03-02', $3)",
                early, userId, first);

            Assert.Equal(new List<string> { "Second", "First" }, Titles(BOHotels.GetHotelsForTrainingEvent(early)));
            // With a user id, only the hotels where that user has overnights are listed.
            Assert.Equal(new List<string> { "First" }, Titles(BOHotels.GetHotelsForTrainingEvent(early, userId)));
            Assert.Equal(2, BOHotels.GetOvernightDateForTrainingUser(early, userId).Rows.Count);
            // A null user gives all overnights of the training, here the same two rows.
            Assert.Equal(2, BOHotels.GetOvernightDateForTrainingUser(early, null).Rows.Count);
            Assert.Empty(BOHotels.GetOvernightDateForTrainingUser(late, userId).Rows);
            // Distinct is needed because the early training is linked to both hotels; without a
            // date both trainings are returned.
            Assert.Equal(new List<Guid> { early, late }, BOHotels.GetTrainingsForHotelsFromDate(new List<Guid> { first, second }).Rows.Cast<DataRow>().Select(r => (Guid)r["training_id"]).Distinct().ToList());
            // From 1 June 2026 only the September training remains.
            Assert.Equal(new List<Guid> { late }, BOHotels.GetTrainingsForHotelsFromDate(new List<Guid> { first }, new DateTime(2026, 6, 1)).Rows.Cast<DataRow>().Select(r => (Guid)r["training_id"]).ToList());
            // When no training is found, the result is null rather than an empty table.
            Assert.Null(BOHotels.GetTrainingsForHotelsFromDate(new List<Guid> { second }, new DateTime(2026, 6, 1)));

            // Physical delete is refused while First is still linked to trainings.
            Assert.False(BOHotels.DeleteHotelPhysical(first));
            // Removing First from the late training leaves the early training's links untouched.
            BOHotels.RemoveHotelsFromTrainingEvent(late, first);
            Assert.Equal(new List<string> { "Second", "First" }, Titles(BOHotels.GetHotelsForTrainingEvent(early)));
            Assert.Empty(BOHotels.GetHotelsForTrainingEvent(late).Rows);
            // A null hotel id removes every hotel from the training.
            BOHotels.RemoveHotelsFromTrainingEvent(early, null);
            Assert.Empty(BOHotels.GetHotelsForTrainingEvent(early).Rows);

            // Once First is linked to no training, it is deleted for good: GetHotel returns null,
            // unlike after a soft delete.
            Assert.True(BOHotels.DeleteHotelPhysical(first));
            Assert.Null(BOHotels.GetHotel(first));
            Assert.True(BOHotels.ApplyHotelToTrainingEvent(second, late, 3));
            Assert.Equal(new List<string> { "Second" }, Titles(BOHotels.GetHotelsForTrainingEvent(late)));
        }

        [Fact]
        public void ViewComparerDetectsEveryChange()
        {
            // Each call builds a fresh model, so a change applied to one copy cannot leak into the
            // original.
            Func<HotelModel> model = () => new HotelModel
            {
                Id = Guid.NewGuid(), Title = "Hotel", Address = new AddressModel { Town = "Bonn" }, SingleRoom = 80m,
                Status = BOHotels.HotelStatus.Published, Annotations = new List<string> { "quiet" }
            };
            HotelModel original = model();
            IEqualityComparer<HotelModel> comparer = BOHotels.ViewComparer;

            HotelModel same = model();
            // An empty Email must count as equal to the unset one, and 80.00m as equal to 80m,
            // because decimal equality ignores scale; the hash codes must agree as well.
            same.Email = "";
            same.SingleRoom = 80.00m;
            Assert.True(comparer.Equals(original, same));
            Assert.Equal(comparer.GetHashCode(original), comparer.GetHashCode(same));

            // Each change alters exactly one thing, including a nested address field, a parking
            // address replacing null, a price set to null and an added annotation.
            var changes = new List<Action<HotelModel>>
            {
                m => m.Title = "Hotel 2",
                m => m.Address.Town = "Beuel",
                m => m.ParkingAddress = new AddressModel(),
                m => m.SingleRoom = null,
                m => m.Status = BOHotels.HotelStatus.InProgress,
                m => m.TimeToCancel = 1,
                m => m.Annotations.Add("new")
            };
            // Every change is applied to a fresh model, so each assertion tests one difference on
            // its own.
            foreach (Action<HotelModel> change in changes)
            {
                HotelModel changed = model();
                change(changed);
                Assert.False(comparer.Equals(original, changed));
            }
        }
    }
}
