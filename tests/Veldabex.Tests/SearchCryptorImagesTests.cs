/*
 * Integration tests against the test database for index search logging, the stored procedure that
 * saves index hits, search value cleanup, encrypted ids and JPEG image scaling. Each database test
 * makes its own mandator and user through CreateUser, so its rows can't mix with another test's.
 * The search test captures log4net events in memory to see what a search logs when the index can't
 * be reached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using log4net.Appender;
using log4net.Config;
using Veldabex.BizObjects;
using Veldabex.Core.Enums;
using Veldabex.DataAccess;
using Xunit;

namespace Veldabex.Tests
{
    public class SearchCryptorImagesTests
    {
        private static AppUser CreateUser()
        {
            Guid mandatorId = TestDatabase.CreateMandator("Search");
            // The logon carries the mandator's GUID, so it is unique. The language_id of 2
            // inserted here is the value HitsAreStoredAsNameAndRankPairs expects back in
            // tblSearchEntries.
            TestDatabase.Query("INSERT INTO tblUsers (logon, mandator_id, fullName, language_id) VALUES ($1, $2, 'Ann Searcher', 2)", "searcher-" + mandatorId, mandatorId);
            return AppUser.Get(new GenericIdentity("searcher-" + mandatorId));
        }

        [Fact]
        public void SearchRunsToTheIndexAndStoresNothingWithoutIt()
        {
            // BasicConfigurator attaches the memory appender to the root logger, so every event
            // logged by the calls below is captured until PopAllEvents drains it.
            MemoryAppender appender = new MemoryAppender();
            BasicConfigurator.Configure(appender);
            AppUser user = CreateUser();
            Guid searchId = Guid.NewGuid();

            // The first call passes no search terms and the second passes an empty search id. The
            // assertion after them expects neither call to log anything.
            BOIndexSearch.GetSearchResult(user, searchId, new List<string>(), new List<int> { (int)ItemType.Theme });
            BOIndexSearch.GetSearchResult(user, Guid.Empty, new List<string> { "fire" }, new List<int> { (int)ItemType.Theme });
            Assert.Empty(appender.PopAllEvents());

            // Two terms over Document and Theme. The test expects one "Performing SEARCHSERVICE"
            // entry, exactly three connection failures and no stored rows for this search id.
            BOIndexSearch.GetSearchResult(user, searchId, new List<string> { "fire", "safety" }, new List<int> { (int)ItemType.Document, (int)ItemType.Theme });

            List<string> messages = appender.PopAllEvents().Select(e => e.RenderedMessage).ToList();
            Assert.Contains(messages, m => m.StartsWith("Performing SEARCHSERVICE for User Ann Searcher"));
            Assert.Equal(3, messages.Count(m => m.StartsWith("Couldn't connect to IndexSearch for Mandator '" + user.Mandator.Name + "'")));
            Assert.Empty(TestDatabase.Query("SELECT * FROM tblSearchEntries WHERE search_id = $1", searchId).Rows);
        }

        [Fact]
        public void HitsAreStoredAsNameAndRankPairs()
        {
            AppUser user = CreateUser();
            Guid searchId = Guid.NewGuid();
            // Parameters for sp_Search90IndexCreateEntry. The index entries go in as name/rank
            // string pairs through DbUtil.Param, and the rank "1500" comes from 1500f.ToString().
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@language_id", user.LanguageId), new SqlParameter("@search_id", searchId), new SqlParameter("@user_id", user.UserId),
                new SqlParameter("@type", 20), new SqlParameter("@mandator_id", user.MandantId),
                DbUtil.Param("@indexEntries", new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("fire.pdf", 1500f.ToString()), new KeyValuePair<string, string>("it's.doc", "2") })
            };

            using (DbAccess dbAccess = new DbAccess())
            {
                // The procedure is expected to return 0.
                Assert.Equal(0, dbAccess.Execute("sp_Search90IndexCreateEntry", parameters));
            }

            DataTable rows = TestDatabase.Query("SELECT name, rank, language_id, mandator_id FROM tblSearchEntries WHERE search_id = $1 ORDER BY name", searchId);
            // ItemArray follows the SELECT column order (name, rank, language_id, mandator_id).
            // Ordering by name puts fire.pdf first, and its string rank comes back as the float
            // 1500.
            Assert.Equal(new object[] { "fire.pdf", 1500f, 2, user.Mandator.Id }, rows.Rows[0].ItemArray);
            // A name containing an apostrophe is stored unchanged.
            Assert.Equal("it's.doc", rows.Rows[1]["name"]);
        }

        [Fact]
        public void SearchValuesLoseTheQueryCharacters()
        {
            // In the expected result, quotes, *, % and ? have become spaces, runs of spaces have
            // shrunk to one, the apostrophe in it's stays, and the leading and trailing spaces are
            // kept.
            Assert.Equal(" fire safety it's ", BOSearch.CleanUpSearchValue("\"fire*  safety%\" it's?"));
            Assert.Equal(string.Empty, BOSearch.CleanUpSearchValue(null));
        }

        [Fact]
        public void EncryptedIdIsUrlSafeAndHidesTheUserId()
        {
            // Checks that the user id's digits don't show in the id, that the id survives a URL
            // decode/encode round trip, and that changing either the user id or the session string
            // changes it.
            string id = BOUtil.GetEncryptedId(4711, "session-a");

            Assert.DoesNotContain("4711", id);
            // This round trip holds only if the id is already in the form UrlEncode produces.
            Assert.Equal(id, HttpUtility.UrlEncode(HttpUtility.UrlDecode(id)));
            Assert.NotEqual(id, BOUtil.GetEncryptedId(4712, "session-a"));
            Assert.NotEqual(id, BOUtil.GetEncryptedId(4711, "session-b"));
        }

        /// <summary>
        /// Saves a blank bitmap of the given size as PNG, rewinds the stream, hands it to the
        /// scaler, then decodes the returned bytes. It asserts they are JPEG and returns their
        /// size.
        /// </summary>
        private static Size Scaled(Func<Stream, byte[]> scale, int width, int height)
        {
            using (Bitmap original = new Bitmap(width, height))
            using (MemoryStream png = new MemoryStream())
            {
                original.Save(png, ImageFormat.Png);
                // Rewinds after Save so the scaler reads the PNG from its first byte.
                png.Position = 0;
                using (Image result = Image.FromStream(new MemoryStream(scale(png))))
                {
                    Assert.Equal(ImageFormat.Jpeg.Guid, result.RawFormat.Guid);
                    return result.Size;
                }
            }
        }

        [Fact]
        public void ImagesAreScaledIntoTheBoxOrToTheWidth()
        {
            // An 800x600 image in a 200x200 box scales by 200/800 = 0.25, giving 200x150. A
            // 600x800 image gives 150x200. With only a width of 400, 800x600 scales by 0.5, giving
            // 400x300.
            Assert.Equal(new Size(200, 150), Scaled(s => BOImages.ScaleImageToRightSize(s, 200, 200), 800, 600));
            Assert.Equal(new Size(150, 200), Scaled(s => BOImages.ScaleImageToRightSize(s, 200, 200), 600, 800));
            Assert.Equal(new Size(400, 300), Scaled(s => BOImages.ScaleImageToRightSize(s, 400), 800, 600));
        }
    }
}
