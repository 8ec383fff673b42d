/*
 * Exercises the keep-alive session API against the test database: platform and theme sessions are
 * started for a learner, refreshed, started again after their rows are deleted, and left to
 * expire. xUnit builds a new instance for each test, so the field initializer and constructor give
 * every test its own mandator, identity and user, and no rows are shared between tests. The expiry
 * test subscribes to a static event and removes its handler in a finally block. A custom orderer
 * puts the expiry test ahead of the others.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Principal;
using System.Threading;
using System.Linq;
using Veldabex.BizObjects;
using Veldabex.BizObjects.Stats;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace Veldabex.Tests
{
    /// <summary>
    /// Runs the expiry test first: Mono's System.Web cache stops expiring new entries once an entry has been
    /// replaced twice, as the keep-alive tests do.
    /// </summary>
    public class ExpiryFirstOrderer : ITestCaseOrderer
    {
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase
        {
            // OrderBy on a bool sorts false before true, so the one case whose name matches gets
            // the key false and comes first. OrderBy is stable, so the other cases keep their
            // relative order.
            return testCases.OrderBy(c => c.TestMethod.Method.Name != nameof(KeepAliveSessionTests.ExpiredThemeSessionRaisesThemeSessionEndedOnce));
        }
    }

    /// <summary>
    /// The orderer is located by its full type name and assembly name given as strings, so renaming
    /// ExpiryFirstOrderer or the test assembly means updating both strings here.
    /// </summary>
    [TestCaseOrderer("Veldabex.Tests.ExpiryFirstOrderer", "Veldabex.Tests")]
    public class KeepAliveSessionTests
    {
        /// <summary>
        /// Field initializers run before the constructor body, so mandatorId is already set when
        /// the constructor builds the identity from it.
        /// </summary>
        private readonly Guid mandatorId = TestDatabase.CreateMandator("Sessions");
        private readonly GenericIdentity identity;
        private readonly AppUser user;

        public KeepAliveSessionTests()
        {
            // Including the mandator id in the login name keeps the user distinct for every test
            // instance.
            identity = new GenericIdentity("learner-" + mandatorId);
            TestDatabase.CreateUser(mandatorId, identity.Name);
            // The user row must be inserted before AppUser.Get can look it up by identity.
            user = AppUser.Get(identity);
        }

        /// <summary>
        /// Inserts a theme with a fresh id for this test's mandator. The importPath may be null,
        /// which lets a test check that a theme without an import path cannot start a session.
        /// </summary>
        private Guid CreateTheme(string importPath)
        {
            Guid id = Guid.NewGuid();
            TestDatabase.Query("INSERT INTO tblThemes (id, mandator_id, title, importPath) VALUES ($1, $2, 'Theme', $3)", id, mandatorId, importPath);
            return id;
        }

        [Fact]
        public void PlatformSessionStartsAndIsKeptAlive()
        {
            VOPlatformSession session = BOKeepAliveSession.StartPlattformSession(user);

            Assert.Equal(user.UserId, TestDatabase.Query("SELECT user_id FROM tblStatsPlatformSessions WHERE id = $1", session.ID).Rows[0][0]);
            Assert.True(BOKeepAliveSession.KeepAlivePlatformSession(session));
            // An unknown session id and a null session both make the keep-alive return false
            // instead of throwing. A null user gives no platform session.
            Assert.False(BOKeepAliveSession.KeepAlivePlatformSession(new VOPlatformSession(Guid.NewGuid())));
            Assert.False(BOKeepAliveSession.KeepAlivePlatformSession(null));
            Assert.Null(BOKeepAliveSession.StartPlattformSession(null));
        }

        [Fact]
        public void ThemeSessionIsKeptAliveAndStartedAnewWhenGone()
        {
            Guid themeId = CreateTheme("Themes/Safety");
            VOThemeSession session = BOKeepAliveSession.StartThemeSession(user, themeId);

            VOThemeSession kept = BOKeepAliveSession.KeepAliveThemeSession(session, identity);
            Assert.Equal(session.ID, kept.ID);
            Assert.Equal(themeId, kept.ThemeID);

            // Deleting the row makes the session disappear. The next keep-alive then starts a new
            // session for the same theme and for the user behind the identity, which is why the ID
            // changes while ThemeID and user_id stay the same.
            TestDatabase.Query("DELETE FROM tblStatsThemeSessions WHERE id = $1", session.ID);
            VOThemeSession renewed = BOKeepAliveSession.KeepAliveThemeSession(kept, identity);
            Assert.NotEqual(session.ID, renewed.ID);
            Assert.Equal(themeId, renewed.ThemeID);
            Assert.Equal(user.UserId, TestDatabase.Query("SELECT user_id FROM tblStatsThemeSessions WHERE id = $1", renewed.ID).Rows[0][0]);
        }

        [Fact]
        public void MissingSessionsThemesAndImportPathsGiveNull()
        {
            Assert.Null(BOKeepAliveSession.KeepAliveThemeSession(null, identity));
            Assert.Null(BOKeepAliveSession.KeepAliveThemeSession(new VOThemeSession(Guid.Empty, Guid.NewGuid()), identity));
            Assert.Null(BOKeepAliveSession.StartThemeSession((AppUser)null, Guid.NewGuid()));
            // A theme whose import path is null gives no session, and the same holds for a theme
            // id that has no row.
            Assert.Null(BOKeepAliveSession.StartThemeSession(user, CreateTheme(null)));
            Assert.Null(BOKeepAliveSession.StartThemeSession(user, Guid.NewGuid()));
        }

        [Fact]
        public void ExpiredThemeSessionRaisesThemeSessionEndedOnce()
        {
            var ended = new List<Guid>();
            // The handler locks the list so that additions from the thread raising the event are
            // serialized with the final Single check, which takes the same lock.
            EventHandler<ThemeSessionEndedEventArgs> handler = (sender, e) => { lock (ended) ended.Add(e.Session.ID); };
            BOKeepAliveSession.ThemeSessionEnded += handler;
            try
            {
                VOThemeSession session = BOKeepAliveSession.StartThemeSession(user, CreateTheme("Themes/Expiring"));
                Stopwatch watch = Stopwatch.StartNew();
                // Polls every 200 ms until the ended event for this session has been seen, or
                // until 40 seconds have passed.
                while (watch.Elapsed < TimeSpan.FromSeconds(40) && !ended.Contains(session.ID))
                {
                    Thread.Sleep(200);
                }
                // The event must arrive at least nine seconds after SessionTimeout. For example,
                // with a SessionTimeout of 20 the accepted elapsed time is 29 to 40 seconds.
                Assert.InRange(watch.Elapsed, TimeSpan.FromSeconds(BOKeepAliveSession.SessionTimeout + 9), TimeSpan.FromSeconds(40));
                // The test waits two more seconds so that a second raising for the same session
                // would be caught by Assert.Single.
                Thread.Sleep(2000);
                lock (ended) Assert.Single(ended, session.ID);
            }
            finally
            {
                // The event is static and would outlive this test, so the handler has to be
                // removed even when an assertion fails.
                BOKeepAliveSession.ThemeSessionEnded -= handler;
            }
        }
    }
}
