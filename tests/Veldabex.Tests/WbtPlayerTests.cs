/*
 * Tests how WbtPlayerManager picks a player for a theme and builds its start URL from per-mandator
 * XML player files, falling back to the default mandator's players. It also covers start option
 * formatting and the reload of a changed player file. Helpers write temporary player files, point
 * new mandators at them through the WbtPlayerConfigFile setting and insert themes. The constructor
 * gives the default mandator the "central" and "shared" players that the fallback cases expect.
 */
using System;
using System.IO;
using System.Threading;
using Veldabex.BizObjects;
using Veldabex.BizObjects.Configuration;
using Veldabex.Core.Configuration;
using Xunit;

namespace Veldabex.Tests
{
    public class WbtPlayerTests
    {
        /// <summary>
        /// Base folder under which the viewer test creates mandator-name/import-path folders. The
        /// expected URL there depends on the lookup using this same root.
        /// </summary>
        private const string ThemesPath = "/tmp/veldabex-tests/themes";
        /// <summary>
        /// Its host replaces %hostname% in player URLs, which is why learn.example.com appears in
        /// the expected https URLs.
        /// </summary>
        private static readonly Uri RequestUrl = new Uri("http://learn.example.com/desktop/start");

        /// <summary>
        /// Writes a player file in the WbtWebPlayers format with the given WbtPlayer elements.
        /// </summary>
        private static string WritePlayers(params string[] players)
        {
            // A new GUID in each file name keeps tests from overwriting each other's player files.
            string path = Path.Combine(Path.GetTempPath(), "players-" + Guid.NewGuid() + ".xml");
            File.WriteAllText(path, "<WbtWebPlayers xmlns=\"http://www.learnvendor.example/xsd/wbtPlayer\"><Players>"
                + string.Concat(players) + "</Players></WbtWebPlayers>");
            return path;
        }

        private static Mandator CreateMandator(string playerFile)
        {
            return BOMandator.GetMandator(TestDatabase.CreateMandator("Wbt", "WbtPlayerConfigFile", playerFile));
        }

        private static Guid CreateTheme(Mandator mandator, string playerId, string importPath = null)
        {
            Guid id = Guid.NewGuid();
            // importPath and player_id may be null; Query sends those as DBNull.
            TestDatabase.Query("INSERT INTO tblThemes (id, mandator_id, title, importPath, player_id) VALUES ($1, $2, 'Theme', $3, $4)", id, mandator.Id, importPath, playerId);
            return id;
        }

        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every test. SetSettings'
        /// upsert lets it replace the previous path.
        /// </summary>
        public WbtPlayerTests()
        {
            TestDatabase.SetSettings(TestDatabase.DefaultMandatorId, "WbtPlayerConfigFile", WritePlayers(
                "<WbtPlayer id=\"central\" url=\"https://%hostname%/central/player.html\" isDefault=\"true\" />",
                "<WbtPlayer id=\"shared\" url=\"~/shared/player.html\" languageId=\"7\" />"));
        }

        [Fact]
        public void StartUrlUsesTheThemesPlayerWithLanguageAndThemeId()
        {
            Mandator mandator = CreateMandator(WritePlayers(
                "<WbtPlayer id=\"scorm\" url=\"~/players/scorm.html\" languageId=\"2\" />",
                "<WbtPlayer id=\"html\" url=\"https://%hostname%/html/start.html?mode=1\" isDefault=\"true\" />"));
            // The theme stores "SCORM" while the player id is "scorm", and the expected URL still
            // uses that player, so the id lookup ignores case.
            Guid themeId = CreateTheme(mandator, "SCORM");

            // "~/players/scorm.html" resolved against "/app/" gives "/app/players/scorm.html".
            // languageId="2" adds LanguageId=2, then themeid follows with &.
            Assert.Equal("/app/players/scorm.html?LanguageId=2&themeid=" + themeId, WbtPlayerManager.GetStartCourseURL(mandator, themeId, RequestUrl, "/app/", 1));
        }

        [Fact]
        public void PlayerFallsBackToTheMandatorsDefaultThenToTheDefaultMandators()
        {
            Mandator mandator = CreateMandator(WritePlayers("<WbtPlayer id=\"html\" url=\"https://%hostname%/html/start.html?mode=1\" isDefault=\"true\" />"));
            Mandator withoutDefault = CreateMandator(WritePlayers("<WbtPlayer id=\"html\" url=\"/html.html\" />"));
            Guid unknownPlayer = CreateTheme(mandator, "gone");
            Guid sharedPlayer = CreateTheme(mandator, "shared");
            Guid noPlayer = CreateTheme(withoutDefault, null);

            // The theme's player "gone" is unknown, so the mandator's default "html" player is
            // used. %hostname% becomes learn.example.com, and themeid joins the existing ?mode=1
            // with &.
            Assert.Equal("https://learn.example.com/html/start.html?mode=1&themeid=" + unknownPlayer, WbtPlayerManager.GetStartCourseURL(mandator, unknownPlayer, RequestUrl, "/app", 1));
            // "shared" is missing from this mandator's file but exists in the default mandator's,
            // so it is found there. Its ~ resolves against "/app" and its languageId 7 is added.
            Assert.Equal("/app/shared/player.html?LanguageId=7&themeid=" + sharedPlayer, WbtPlayerManager.GetStartCourseURL(mandator, sharedPlayer, RequestUrl, "/app", 1));
            // No theme player and no default in this mandator lead to the default mandator's
            // default, "central". Having no languageId, it gets only themeid.
            Assert.Equal("https://learn.example.com/central/player.html?themeid=" + noPlayer, WbtPlayerManager.GetStartCourseURL(withoutDefault, noPlayer, RequestUrl, "/app", 1));
            // With the default mandator fallback turned off, the same lookup finds no player.
            Assert.Null(WbtPlayerManager.GetWbtPlayerForMandatorAndTheme(withoutDefault, 1, noPlayer, useDefaultMandatorFallback: false));
            // An empty file setting yields an empty player list rather than an error.
            Assert.Empty(CreateMandator("").WbtPlayers);
        }

        [Fact]
        public void ViewerPathInTheThemesFolderComesBeforeThePlayer()
        {
            Mandator mandator = CreateMandator(WritePlayers("<WbtPlayer id=\"html\" url=\"/html.html\" isDefault=\"true\" />"));
            Guid withFile = CreateTheme(mandator, null, "course1");
            Guid withoutFile = CreateTheme(mandator, null, "course2");
            // The viewer file sits in ThemesPath/mandator name/import path. Its trailing newline
            // must not reach the URL, and its ~ resolves against "/app".
            string folder = Path.Combine(ThemesPath, mandator.Name, "course1");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "viewerpath.txt"), "~/viewer/index.html?x=1\n");

            Assert.Equal("/app/viewer/index.html?x=1&themeid=" + withFile, WbtPlayerManager.GetStartCourseURL(mandator, withFile, RequestUrl, "/app", 1));
            // course2 has no folder, so the mandator's default "html" player is used.
            Assert.Equal("/html.html?themeid=" + withoutFile, WbtPlayerManager.GetStartCourseURL(mandator, withoutFile, RequestUrl, "/app", 1));
        }

        [Fact]
        public void StartOptionsTakeTheThemeSizeOnlyWhenItHasBoth()
        {
            WbtPlayer player = new WbtPlayer { StartOptions = "width={0},height={1}", Width = 800, Height = 600 };

            // {0} takes the width and {1} the height. Both theme sizes are given, so they win.
            Assert.Equal("width=1024,height=768", WbtPlayerManager.GetFormattedPlayerStartOptions(player, 1024, 768));
            // With the height missing, the player's own 800x600 is used instead.
            Assert.Equal("width=800,height=600", WbtPlayerManager.GetFormattedPlayerStartOptions(player, 1024, null));
            Assert.Throws<ArgumentNullException>(() => WbtPlayerManager.GetFormattedPlayerStartOptions(null, 1, 1));
        }

        [Fact]
        public void ChangedPlayerFileIsReadAgainAfterTheReloadInterval()
        {
            string file = WritePlayers("<WbtPlayer id=\"old\" />");
            // The test treats 1 as the reload interval in seconds: an edit is not seen at once,
            // but is seen after 1.1 seconds.
            WbtWebPlayerXmlConfigProvider provider = new WbtWebPlayerXmlConfigProvider(file, 1);
            Assert.Equal("old", Assert.Single(provider.WbtPlayers).Id);
            // The file never sets ConfirmParallelScormSessions, yet it reads as true.
            Assert.True(provider.AllWbtPlayers.ConfirmParallelScormSessions);

            File.WriteAllText(file, File.ReadAllText(file).Replace("old", "new"));
            Assert.Equal("old", Assert.Single(provider.WbtPlayers).Id);
            Thread.Sleep(1100);
            Assert.Equal("new", Assert.Single(provider.WbtPlayers).Id);
            // A player file that doesn't exist makes the single-argument constructor throw
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => new WbtWebPlayerXmlConfigProvider(file + ".missing"));
        }
    }
}
