/*
 * Runs the ImportTargetGroups console program under Mono in a temporary folder with a rewritten
 * config, and also calls its Helper, ImportTargetGroup and ClassMain types directly. End-to-end
 * runs feed CSV files, then inspect tblTargetGroups, the manager table and user roles. They also
 * check the combined stdout and stderr, including the summary counts. Full mode is expected to
 * delete groups missing from the file. A line with too few fields ends the run with nothing
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using ImportTargetGroups;
using Xunit;

namespace Veldabex.Tests
{
    public class ImportTargetGroupsTests
    {
        /// <summary>
        /// The role id that a user must have after being set as a target group manager.
        /// </summary>
        private const int ManagerRole = 5;

        /// <summary>
        /// Runs ImportTargetGroups.exe under Mono with the shipped config file, some of its appSettings changed.
        /// </summary>
        private static string RunImport(Dictionary<string, string> appSettings, params string[] args)
        {
            // The exe is copied into a fresh temporary folder, so the config written next to it
            // can be changed without touching the copy in the build folder.
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string dir = Path.Combine(Path.GetTempPath(), "import-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(bin, "ImportTargetGroups.exe"), Path.Combine(dir, "ImportTargetGroups.exe"));

            XDocument config = XDocument.Load(Path.Combine(bin, "ImportTargetGroups.exe.config"));
            foreach (KeyValuePair<string, string> setting in appSettings)
            {
                // Single throws unless each key occurs exactly once among the add elements, so
                // only settings already in the shipped config can be changed.
                config.Descendants("add").Single(e => (string)e.Attribute("key") == setting.Key).SetAttributeValue("value", setting.Value);
            }
            config.Save(Path.Combine(dir, "ImportTargetGroups.exe.config"));

            // Each argument is wrapped in double quotes, so paths containing spaces arrive as one
            // argument.
            ProcessStartInfo start = new ProcessStartInfo("mono", string.Join(" ", new[] { Path.Combine(dir, "ImportTargetGroups.exe") }.Concat(args).Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            // MONO_PATH points at the build folder, so the copied exe still finds the assemblies
            // it references.
            start.EnvironmentVariables["MONO_PATH"] = bin;
            using (Process process = Process.Start(start))
            {
                // Standard error is read on a separate task while standard output is read to the
                // end, so a full stderr pipe cannot stall the child while this thread waits on
                // stdout.
                string error = process.StandardError.ReadToEndAsync().Result;
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // Output comes before the error text, and tests search the combined string.
                return output + error;
            }
        }

        private static string WriteCsv(params string[] lines)
        {
            // A unique name per call keeps CSV files from different tests apart.
            string path = Path.Combine(Path.GetTempPath(), "groups-" + Guid.NewGuid() + ".csv");
            File.WriteAllLines(path, lines);
            return path;
        }

        private static Dictionary<string, string> Settings(string mandatorName, bool fullImport)
        {
            return new Dictionary<string, string>
            {
                ["mandator"] = mandatorName,
                ["targetgroupPrefix"] = "TG_",
                ["fullImport"] = fullImport.ToString().ToLower()
            };
        }

        private static string[] GroupNames(Guid mandatorId)
        {
            // Names are sorted, so they can be compared with ordered arrays.
            return TestDatabase.Query("SELECT vchName FROM tblTargetGroups WHERE mandator_id = $1 ORDER BY vchName", mandatorId)
                .Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
        }

        [Fact]
        public void ImportCreatesGroupsAppliesManagersAndDeletesMissingGroupsInFullModeOnly()
        {
            // The mandator is given a global authorization default of "read", which shows up below
            // as right_global = 1 on every created group.
            Guid mandatorId = TestDatabase.CreateMandator("Import", "AdminTool.DefaultValues.TargetGroupsAuthorization.Global", "read");
            string mandatorName = "Import" + mandatorId;
            int managerId = TestDatabase.CreateUser(mandatorId, "jdoe");

            // The quotes around fields are stripped, JDOE must match the user jdoe ignoring case,
            // and nobody names no user.
            string log = RunImport(Settings(mandatorName, true), WriteCsv(
                "S100,Sales Team,1.2,JDOE",
                "S200,\"Support Team\",2.0,nobody",
                "\"S300\",Marketing,3.1"));

            // A group name is the prefix plus the name with spaces turned into underscores, then
            // an underscore and the version with its dot turned into one: "Sales Team" and 1.2
            // give TG_Sales_Team_1_2.
            Assert.Equal(new[] { "TG_Marketing_3_1", "TG_Sales_Team_1_2", "TG_Support_Team_2_0" }, GroupNames(mandatorId));
            Assert.Equal(3, TestDatabase.Query("SELECT 1 FROM tblTargetGroups WHERE mandator_id = $1 AND right_global = 1", mandatorId).Rows.Count);
            DataTable managers = TestDatabase.Query("SELECT g.vchName FROM tblTargetGroupManagers m JOIN tblTargetGroups g ON g.id = m.targetGroup_id WHERE m.user_id = $1", managerId);
            Assert.Equal("TG_Sales_Team_1_2", Assert.Single(managers.Rows.Cast<DataRow>())[0]);
            // Becoming a manager also sets the user's role.
            Assert.Equal(ManagerRole, TestDatabase.Query("SELECT role_id FROM tblUsers WHERE intUserCn = $1", managerId).Rows[0][0]);
            Assert.Contains("given user with the username: nobody doesn't exists", log);
            Assert.Contains("Created target groups            : 3", log);
            Assert.Contains("Untouched target groups          : 0", log);
            Assert.Contains("Deleted target groups            : 0", log);
            Assert.Contains("Modified target group managers   : 1", log);

            // Without full mode, Marketing is kept although it is missing from the file, and the
            // two listed groups count as untouched.
            log = RunImport(Settings(mandatorName, false), WriteCsv("S100,Sales Team,1.2", "S200,Support Team,2.0"));
            Assert.Equal(3, GroupNames(mandatorId).Length);
            Assert.Contains("Untouched target groups          : 2", log);

            // The lowercase key s100 still matches the existing S100 group, so only Marketing is
            // deleted and no second Sales group is created.
            log = RunImport(Settings(mandatorName, true), WriteCsv("s100,Sales Team,1.2", "S200,Support Team,2.0"));
            Assert.Equal(new[] { "TG_Sales_Team_1_2", "TG_Support_Team_2_0" }, GroupNames(mandatorId));
            Assert.Contains("Deleted target groups            : 1", log);
        }

        [Fact]
        public void ShortLineEndsTheRunWithAnErrorAndDeletesNothing()
        {
            Guid mandatorId = TestDatabase.CreateMandator("Import");
            string mandatorName = "Import" + mandatorId;
            RunImport(Settings(mandatorName, true), WriteCsv("S100,Sales,1"));

            // S200 comes before the short line, yet it is not created either: the run stops before
            // any change.
            string log = RunImport(Settings(mandatorName, true), WriteCsv("S200,Support,2", "S300,Marketing"));

            Assert.Contains("illegal line detected: 'S300,Marketing'", log);
            Assert.Contains("ImportTargetGroups finished with errors.", log);
            Assert.Equal(new[] { "TG_Sales_1" }, GroupNames(mandatorId));
        }

        [Fact]
        public void WithoutArgumentPrintsUsageAndUnknownMandatorStops()
        {
            Assert.Contains("ImportTargetGroups inputfile", RunImport(new Dictionary<string, string>()));
            Assert.Contains("Cannot find mandator with name: NoSuchMandator", RunImport(Settings("NoSuchMandator", true), WriteCsv("S1,A,1")));
        }

        [Fact]
        public void ReadCsvSkipsLinesStripsQuotesAndKeepsTheFirstOfDuplicateKeys()
        {
            // The file holds a header line, an empty line, a quoted key with spaces around it, a
            // repeated K1, a lowercase k1, a trailing separator and a fifth field.
            string file = WriteCsv("header line", "", " \"K1\" ;\"Name One\";1.5", "K1;Other;2", "k1;Lower;3", "K2;Two;2;", "K3;Three;3;someone;extra");

            Dictionary<string, ImportTargetGroup> groups = Helper.ReadCSVFile(file, 2, ';', Guid.Empty, Encoding.UTF8);

            // Keys keep file order, the first K1 wins over the repeat, k1 is a separate key, and
            // the header and empty line are skipped.
            Assert.Equal(new[] { "K1", "k1", "K2", "K3" }, groups.Keys.ToArray());
            // The quotes are stripped from "Name One", and ToString builds the name from the given
            // prefix: P_ with Name_One and 1_5.
            Assert.Equal("P_Name_One_1_5", groups["K1"].ToString("P_"));
            // No group has a manager: K1 has three fields, K2's fourth field is empty, and K3 has
            // five fields.
            Assert.All(groups.Values, g => Assert.False(g.HasTargetgroupManager));
        }

        [Fact]
        public void ManagerColumnIsReadWithExactlyFourFields()
        {
            Guid mandatorId = TestDatabase.CreateMandator("Import");
            int userId = TestDatabase.CreateUser(mandatorId, "manager");

            // The manager field is unquoted and looked up within the given mandator.
            ImportTargetGroup group = new ImportTargetGroup("K1,Name,1,\"manager\"", ',', mandatorId);
            ImportTargetGroup missing = new ImportTargetGroup("K2,Name,2,ghost", ',', mandatorId);

            Assert.Equal(userId, group.TargetGroupManagerUser);
            Assert.True(group.UserExists);
            // A named manager who does not exist still counts as a manager, but UserExists is
            // false.
            Assert.True(missing.HasTargetgroupManager);
            Assert.False(missing.UserExists);
        }

        [Fact]
        public void GetEncodingTakesNamesAndCodePages()
        {
            // A name and a numeric code page are both accepted; an empty string gives
            // Encoding.Default, and an unknown name throws an ArgumentException or a subclass.
            Assert.Equal(65001, ClassMain.GetEncoding("utf-8").CodePage);
            Assert.Equal(1252, ClassMain.GetEncoding("1252").CodePage);
            Assert.Equal(Encoding.Default, ClassMain.GetEncoding(""));
            Assert.ThrowsAny<ArgumentException>(() => ClassMain.GetEncoding("no-such-encoding"));
        }
    }
}
