/*
 * Exercises BOFunctions, BOLogging and BOMailBurst against the test database. Function lists of
 * two roles are read as DataTables and compared by name. Requests are logged and read back from
 * tblRequestLog, with a log4net memory appender catching the message of a failing call. Mail
 * bursts are registered, then listed under eight sort specs, paged, filtered and read back with
 * their messages. Each test creates its own mandator and unique URLs or ids, so its queries pick
 * out the rows it wrote. A procedure return code other than zero is expected to surface as a
 * DatabaseException that names the procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Veldabex.BizObjects;
using Veldabex.BizObjects.Exceptions;
using Veldabex.Core.Enums;
using log4net.Appender;
using log4net.Config;
using Xunit;

namespace Veldabex.Tests
{
    public class FunctionsLoggingMailBurstTests
    {
        /// <summary>
        /// Reads one column of each row as a string, in row order, so the result can be compared
        /// with Assert.Equal or searched with Assert.Contains.
        /// </summary>
        private static List<string> Column(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToList();
        }

        [Fact]
        public void FunctionsOfARoleAndTheirNames()
        {
            // The function lists of roles 5 and 100 are compared by name, and their sizes must add
            // up to the number of names in the Function enum.
            List<string> learnerFunctions = Column(BOFunctions.GetFunctions(5), BOFunctions.Columns.Function);
            List<string> platformFunctions = Column(BOFunctions.GetFunctions(100), BOFunctions.Columns.Function);

            Assert.Contains("FcnCreateUser", learnerFunctions);
            Assert.DoesNotContain("FcnEditMandators", learnerFunctions);
            Assert.Contains("FcnEditMandators", platformFunctions);
            Assert.DoesNotContain("FcnCreateUser", platformFunctions);
            Assert.Equal(Enum.GetNames(typeof(Function)).Length, learnerFunctions.Count + platformFunctions.Count);
            // Assert.All passes only if ParseFunction throws for none of the listed names, so each
            // stored name must map to an enum member.
            Assert.All(learnerFunctions.Concat(platformFunctions), name => BOFunctions.ParseFunction(name));

            Assert.Equal(Function.FcnEditMandators, BOFunctions.ParseFunction("FcnEditMandators"));
            // Parsing is case-sensitive: the lowercase spelling of a valid name throws the same
            // exception as an unknown name.
            Assert.Throws<ArgumentOutOfRangeException>(() => BOFunctions.ParseFunction("fcneditmandators"));
            Assert.Throws<ArgumentOutOfRangeException>(() => BOFunctions.ParseFunction("FcnFlyToTheMoon"));
        }

        [Fact]
        public void RequestsAreLoggedWithAndWithoutReferrer()
        {
            // A fresh Guid in the URL lets the query below find only the two requests logged here.
            string url = "/desktop/" + Guid.NewGuid();
            DateTime start = new DateTime(2026, 12, 13, 10, 0, 0);

            BOLogging.LogRequest(7, "room1", url, "/login", start, start.AddSeconds(2));
            // A null referrer is stored as SQL NULL and reads back as DBNull.Value, as the second
            // row's assertion expects.
            BOLogging.LogRequest(7, "room1", url, null, start, start.AddSeconds(3));

            DataTable log = TestDatabase.Query("SELECT user_id, referrerURL, requestStartTimeStamp, requestEndTimeStamp FROM tblRequestLog WHERE requestedURL = $1 ORDER BY id", url);
            // ORDER BY id puts the first call in row 0; the start time and the end times 2 s and 3
            // s later must come back unchanged.
            Assert.Equal(new object[] { 7, "/login", start, start.AddSeconds(2) }, log.Rows[0].ItemArray);
            Assert.Equal(new object[] { 7, DBNull.Value, start, start.AddSeconds(3) }, log.Rows[1].ItemArray);

            // BasicConfigurator attaches the in-memory appender to log4net, so the error message
            // written by the failing call can be inspected afterwards.
            MemoryAppender appender = new MemoryAppender();
            BasicConfigurator.Configure(appender);
            // The NUL character in the room name makes the database call fail; LogRequest must log
            // the procedure name with the user id and URL and still let the DbException through.
            Assert.ThrowsAny<DbException>(() => BOLogging.LogRequest(7, "room\0", url, null, start, start));
            Assert.Contains(appender.PopAllEvents(), e => e.RenderedMessage == "Error in sp_LogRequest. user_id=7, requestedURL=" + url);
        }

        [Fact]
        public void MailBurstsListPageByPageFilterAndReadBack()
        {
            // The subjects sort as a, b, c when case is ignored ("subject a" is lowercase), while
            // template, generator and date each give a different order.
            Guid mandatorId = TestDatabase.CreateMandator("Bursts");
            Guid context = Guid.NewGuid();
            DateTime day = new DateTime(2027, 1, 1, 8, 0, 0, DateTimeKind.Utc);
            Guid b = BOMailBurst.RegisterMailBurst(mandatorId, "TplB", "GenA", "Subject B", "Body", "a.pdf", day.AddDays(1), true, context);
            Guid a = BOMailBurst.RegisterMailBurst(mandatorId, "TplC", "GenC", "subject a", null, null, day.AddDays(3), false, null);
            Guid c = BOMailBurst.RegisterMailBurst(mandatorId, "TplA", "GenB", "Subject C", null, null, day.AddDays(2), false, null);
            // This burst belongs to another mandator but shares b's context id; it must appear in
            // no listing for mandatorId, including the context filter below.
            BOMailBurst.RegisterMailBurst(TestDatabase.CreateMandator("OtherBursts"), "TplA", "GenA", "Subject A", null, null, null, false, context);
            int total = 0;

            Func<BOMailBurst.SortSpec, int, int?, List<Guid>> page = (sort, cursorPos, maxRecords) =>
                BOMailBurst.GetMailBursts(mandatorId, sort, cursorPos, maxRecords, ref total, null, null, null, null)
                    .Rows.Cast<DataRow>().Select(r => (Guid)r["id"]).ToList();

            // Worked example: TemplateCodeKeyAsc sorts TplA, TplB, TplC, which belong to c, b, a;
            // DateToSendAsc sorts the dates one, two and three days out, which belong to b, c, a.
            var expected = new Dictionary<BOMailBurst.SortSpec, List<Guid>>
            {
                { BOMailBurst.SortSpec.SubjectAsc, new List<Guid> { a, b, c } },
                { BOMailBurst.SortSpec.SubjectDesc, new List<Guid> { c, b, a } },
                { BOMailBurst.SortSpec.DateToSendAsc, new List<Guid> { b, c, a } },
                { BOMailBurst.SortSpec.DateToSendDesc, new List<Guid> { a, c, b } },
                { BOMailBurst.SortSpec.TemplateCodeKeyAsc, new List<Guid> { c, b, a } },
                { BOMailBurst.SortSpec.TemplateCodeKeyDesc, new List<Guid> { a, b, c } },
                { BOMailBurst.SortSpec.GeneratorCodeKeyAsc, new List<Guid> { b, c, a } },
                { BOMailBurst.SortSpec.GeneratorCodeKeyDesc, new List<Guid> { a, c, b } }
            };
            foreach (var sort in expected)
            {
                // total is set to -1 before each call, so the assertion proves that GetMailBursts
                // writes it.
                total = -1;
                // cursorPos is a zero-based offset: offset 0 with two records gives the first two
                // ids and offset 2 gives the last one, while total counts all 3 matches rather
                // than the page.
                Assert.Equal(sort.Value.Take(2).ToList(), page(sort.Key, 0, 2));
                Assert.Equal(3, total);
                Assert.Equal(sort.Value.Skip(2).ToList(), page(sort.Key, 2, 2));
            }
            total = 99;
            // An offset past the end gives an empty page but still sets total to 3.
            Assert.Empty(page(BOMailBurst.SortSpec.SubjectAsc, 3, 2));
            Assert.Equal(3, total);
            // Offset -1 together with a record limit of -1 or null returns all rows unpaged.
            Assert.Equal(expected[BOMailBurst.SortSpec.SubjectAsc], page(BOMailBurst.SortSpec.SubjectAsc, -1, -1));
            Assert.Equal(expected[BOMailBurst.SortSpec.SubjectAsc], page(BOMailBurst.SortSpec.SubjectAsc, -1, null));

            Func<string, string, string, Guid?, List<Guid>> filter = (template, generator, subject, contextId) =>
                BOMailBurst.GetMailBursts(mandatorId, BOMailBurst.SortSpec.SubjectAsc, -1, null, ref total, template, generator, subject, contextId)
                    .Rows.Cast<DataRow>().Select(r => (Guid)r["id"]).ToList();
            // The template filter matches ignoring case, and the subject filter matches a
            // substring ("ject B").
            Assert.Equal(new List<Guid> { c }, filter("tpla", null, null, null));
            Assert.Equal(new List<Guid> { a }, filter(null, "GenC", null, null));
            Assert.Equal(new List<Guid> { b }, filter(null, null, "ject B", null));
            // Filtering by context returns b alone, not the other mandator's burst with the same
            // context, and total follows the filtered count.
            Assert.Equal(new List<Guid> { b }, filter(null, null, null, context));
            Assert.Equal(1, total);
            // With no match, total is set to 0.
            Assert.Empty(filter(null, null, "Omega", null));
            Assert.Equal(0, total);

            // dateToSend comes back as UTC with Kind Unspecified; DateTime equality compares the time alone.
            DataRow burst = BOMailBurst.GetMailBurst(b);
            // Columns are read by name and compared position by position with the values passed to
            // RegisterMailBurst.
            Assert.Equal(new object[] { mandatorId, "TplB", "GenA", "Subject B", "Body", "a.pdf", day.AddDays(1), true, context },
                new[] { "mandator_id", "template_codekey", "generator_codekey", "subject", "body", "attachmentFileName", "dateToSend", "keepForArchive", "context_id" }
                    .Select(col => burst[col]).ToArray());
            // A null body is stored as NULL, not as an empty string.
            Assert.True(BOMailBurst.GetMailBurst(a).IsNull("body"));

            // Two messages belong to b and one to a; only b carries the context passed next.
            TestDatabase.Query("INSERT INTO tblMailMessages (mailBurst_id, recipient, subject) VALUES ($1, 'ann@example.org', 'Subject B'), ($1, 'bob@example.org', 'Subject B'), ($2, 'eve@example.org', 'Subject A')",
                b, a);
            // GetMailMessages takes a context id and returns the messages of the bursts with that
            // context, here both of b's recipients in insertion order.
            Assert.Equal(new List<string> { "ann@example.org", "bob@example.org" }, Column(BOMailBurst.GetMailMessages(context), "recipient"));
            // An unknown context gives an empty table, not null.
            Assert.Empty(BOMailBurst.GetMailMessages(Guid.NewGuid()).Rows);
        }

        [Fact]
        public void NonZeroReturnCodeRaisesDatabaseException()
        {
            // A random mandator id on register and a random burst id on read both make the
            // procedure return 1, which must come back as a DatabaseException naming the procedure
            // and the code.
            var register = Assert.Throws<DatabaseException>(() => BOMailBurst.RegisterMailBurst(Guid.NewGuid(), null, null, "Lost", null, null, null, false, null));
            var read = Assert.Throws<DatabaseException>(() => BOMailBurst.GetMailBurst(Guid.NewGuid()));

            Assert.Equal("Stored procedure sp_RegisterMailBurst returned 1", register.Message);
            Assert.Equal("Stored procedure sp_GetMailBurst returned 1", read.Message);
        }

        [Fact]
        public void SortSpecOfCaptionAndDirection()
        {
            // A null caption falls back to SubjectAsc and ignores the direction, while an unknown
            // caption also falls back to subject but keeps "desc".
            Assert.Equal(BOMailBurst.SortSpec.SubjectAsc, BOMailBurst.DetermineSortSpec(null, "desc"));
            Assert.Equal(BOMailBurst.SortSpec.DateToSendAsc, BOMailBurst.DetermineSortSpec(":AdminTool.MailBursts.Caption.DateToSend", "asc"));
            Assert.Equal(BOMailBurst.SortSpec.GeneratorCodeKeyDesc, BOMailBurst.DetermineSortSpec(":AdminTool.MailBursts.Caption.GeneratorCodeKey", "desc"));
            // The direction is compared case-sensitively: "DESC" yields the ascending spec.
            Assert.Equal(BOMailBurst.SortSpec.TemplateCodeKeyAsc, BOMailBurst.DetermineSortSpec(":AdminTool.MailBursts.Caption.TemplateCodeKey", "DESC"));
            Assert.Equal(BOMailBurst.SortSpec.SubjectDesc, BOMailBurst.DetermineSortSpec(":AdminTool.Unknown", "desc"));
        }
    }
}
