using System;
using System.Linq;
using System.Diagnostics;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.SessionState;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Concurrent;
using log4net;
using Veldabex.DataAccess;
using Veldabex.BizObjects.Stats;
using Veldabex.ConfigurationSections;
using Veldabex.Core.Enums;
using System.Security.Principal;

namespace Veldabex.BizObjects
{
    /// <summary>
    /// Tracks platform and theme usage sessions in the database and keeps theme sessions in a
    /// sliding cache whose expiry raises ThemeSessionEnded.
    /// </summary>
    public class BOKeepAliveSession
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(BOKeepAliveSession));
        private static ILog bugLog = LogManager.GetLogger("Bug22406.BOKeepAliveSession");
        public static event EventHandler<ThemeSessionEndedEventArgs> ThemeSessionEnded;

        /// <summary>
        /// Maps a database session id to its cache key, so keep-alive calls can find the cache
        /// entry without the user and import path.
        /// </summary>
        private static readonly ConcurrentDictionary<Guid, string> LocalThemeSessionCache = new ConcurrentDictionary<Guid, string>();
        /// <summary>
        /// Outside a hosted ASP.NET app domain there is no HttpRuntime.Cache, so a standalone Cache
        /// is created instead.
        /// </summary>
        private static readonly Lazy<Cache> ThemeCache = new Lazy<Cache>(() => HttpRuntime.AppDomainAppId == null ? new Cache() : HttpRuntime.Cache);

        public static int SessionTimeout
        {
            get 
            {
                return VeldabexConfiguration.Technical.SessionTimeout.Integer;
            }
        }

        public static VOPlatformSession StartPlattformSession(AppUser appUser)
        {
            if (appUser != null)
            {
                DbAccess dbAccess = new DbAccess();
                List<SqlParameter> paramPlatform = new List<SqlParameter>();
                paramPlatform.Add(new SqlParameter("@user_id", appUser.UserId));
                // Output parameter filled by the procedure with the new session id.
                SqlParameter paramCsSessionId = new SqlParameter("@platformSession_id", Guid.Empty);
                paramCsSessionId.Direction = ParameterDirection.Output;
                paramPlatform.Add(paramCsSessionId);
                try
                {
                    int returnValue = dbAccess.Execute("sp_StatsPlatformSessionStart", paramPlatform);
                    if (returnValue == 0)
                    {
                        VOPlatformSession session = new VOPlatformSession((Guid)paramCsSessionId.Value);
                        return session;
                    }
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("Could not start platform session for user {0}", appUser), ex);
                }
                finally
                {
                    dbAccess.CloseConnection();
                }
            }
            return null;
        }

        /// <summary>
        /// Database exceptions are only logged and still return true; only a non-zero return code
        /// or a null session gives false.
        /// </summary>
        public static bool KeepAlivePlatformSession(VOPlatformSession session)
        {
            if (session == null) { return false; }
            DbAccess dbAccess = new DbAccess();
            List<SqlParameter> paramPlatform = new List<SqlParameter>();
            paramPlatform.Add(new SqlParameter("@platformSession_id", session.ID));
            try
            {
                int returnValue = dbAccess.Execute("sp_StatsPlatformSessionKeepAlive", paramPlatform);
                if (returnValue != 0)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Could not keep alive platform session {0}", session), ex);
            }
            finally
            {
                dbAccess.CloseConnection();
            }
            return true;
        }

        /// <summary>
        /// Initiates a theme session within VDB for the specified user, written on the specified theme.
        /// </summary>
        /// <param name="userId">User ID to associate with the theme session.</param>
        /// <param name="themeId">Theme ID to associate with the theme session.</param>
        /// <param name="reason">Reason code for status record of theme session creation</param>
        /// <returns>Returns a VOThemeSession following success, otherwise null.</returns>
        public static VOThemeSession StartThemeSession(int userId, Guid themeId, StatusChangeReasons reason = StatusChangeReasons.StatsThemeSessionStart)
        {
            DbAccess dbAccess = new DbAccess();
            List<SqlParameter> parameterList = new List<SqlParameter>();
            parameterList.Add(new SqlParameter("@user_id", userId));
            parameterList.Add(new SqlParameter("@theme_id", themeId));
            parameterList.Add(new SqlParameter("@createdReason_id", (int)reason));
            SqlParameter sessionIDParameter = new SqlParameter("@themeSession_id", Guid.Empty);
            sessionIDParameter.Direction = ParameterDirection.Output;
            parameterList.Add(sessionIDParameter);
            // The procedure also returns the theme import path, which forms part of the cache key.
            SqlParameter themeImportPathParameter = new SqlParameter("@importPath", SqlDbType.NVarChar, 255);
            themeImportPathParameter.Direction = ParameterDirection.Output;
            parameterList.Add(themeImportPathParameter);
            try
            {
                int returnValue = dbAccess.Execute("sp_StatsThemeSessionStart", parameterList);
                if (returnValue == 0)
                {
                    var sessionId = (Guid)sessionIDParameter.Value;
                    if (sessionId == Guid.Empty)
                    {
                        bugLog.Error($"Empty GUID returned when calling sp_StatsThemeSessionStart from StartThemeSession(userId = '{userId}', themeId = '{themeId}'");
                    }
                    bugLog.Info($"Started new theme session '{sessionId}' for user '{userId}' and theme '{themeId}'");
                    var session = new VOThemeSession(sessionId, themeId);
                    // A null import path makes BuildCacheKey throw, which the catch below logs
                    // before null is returned.
                    InsertThemeCache(BuildCacheKey(userId, themeImportPathParameter.Value as string), session);
                    return session;
                }
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Could not start theme session for user {0}, theme {1}", userId, themeId), ex);
                bugLog.Error(string.Format("Could not start theme session for user {0}, theme {1}", userId, themeId), ex);
            }
            finally
            {
                dbAccess.CloseConnection();
            }
            return null;
        }

        /// <summary>
        /// Initiates a theme session within VDB for the specified user, written on the specified theme.
        /// </summary>
        /// <seealso cref="StartThemeSession(int, Guid, StatusChangeReasons)"/>
        public static VOThemeSession StartThemeSession(AppUser appUser, Guid themeId)
        {
            if (appUser == null) { return null; }
            return StartThemeSession(appUser.UserId, themeId, StatusChangeReasons.StatsThemeSessionStart);
        }

        /// <summary>
        /// When the stored session no longer exists or the keep-alive fails, a new theme session is
        /// started for the same theme rather than returning null.
        /// </summary>
        public static VOThemeSession KeepAliveThemeSession(VOThemeSession session, IIdentity userIdentity)
        {
            if (session == null)
            {
                log.Error("Received null VOThemeSession, returning null.");
                return null;
            }
            if (session.ID == Guid.Empty || session.ThemeID == Guid.Empty)
            {
                log.Warn($"Received invalid VOThemeSession object ({session}) when attempting to keep theme session alive for user {userIdentity.Name}, no further action possible.");
                return null;
            }
            bool sessionExisted = false;
            DbAccess dbAccess = new DbAccess();
            var rowsAffectedParameter = new SqlParameter("@rowsAffected", SqlDbType.Int) { Direction = ParameterDirection.Output };
            var parameterList = new List<SqlParameter>()
            {
                new SqlParameter("@themeSession_id", session.ID),
                rowsAffectedParameter
            };
            try
            {
                var result = dbAccess.Execute("sp_StatsThemeSessionKeepAlive", parameterList);
                // Exactly one row must be touched; zero rows means the database no longer has a
                // live session with this id.
                if (result != 0 || (int)rowsAffectedParameter.Value != 1)
                {
                    bugLog.Warn($"sp_StatsThemeSessionKeepAlive returned non-zero value for theme session '{session.ID}' and theme '{session.ThemeID}'");
                }
                else
                {
                    bugLog.Debug($"sp_StatsThemeSessionKeepAlive called for theme session '{session.ID}' and theme '{session.ThemeID}'");
                    UpdateThemeCache(session);
                    sessionExisted = true;
                }
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Could not keep alive theme session {0}", session), ex);
            }
            finally
            {
                dbAccess.CloseConnection();
            }
            if (sessionExisted)
            {
                // A new object is returned so the caller holds a fresh copy rather than the one it
                // passed in.
                return new VOThemeSession(session.ID, session.ThemeID);
            }
            else
            {
                return StartThemeSession(AppUser.Get(userIdentity), session.ThemeID);
            }
        }

        public static string BuildCacheKey(int userId, string themeImportPath)
        {
            // Lowercased with the invariant culture so that paths differing only in case share one
            // entry; e.g. user 7 and "Themes/A" give "TS|7|themes/a".
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "TS|{0}|{1}", userId, themeImportPath.ToLowerInvariant());
        }

        /// <summary>
        /// Only expiry or underused removals count as an ended session; an explicit Insert over an
        /// existing key raises Removed and is ignored.
        /// </summary>
        private static void CacheItemRemovedCallback(string key, object value, CacheItemRemovedReason reason)
        {
            // don't count explicit removals, which can happen when we remove and re-insert a cache item due
            // to AppUser.Authenticate being called on cookie re-authentication after a KeepAlive call
            if (reason == CacheItemRemovedReason.Removed)
            {
                return;
            }

            var session = value as VOThemeSession;
            if (session == null)
            {
                return;
            }

            // the cache item is gone, so also remove it from the local session cache
            string cacheKeyRemoved;
            LocalThemeSessionCache.TryRemove(session.ID, out cacheKeyRemoved);

            EventHandler<ThemeSessionEndedEventArgs> handler = ThemeSessionEnded;
            handler?.Invoke(null, new ThemeSessionEndedEventArgs(session));
        }

        /// <summary>
        /// Adds an entry to the theme session cache - this will replace any existing theme session cache entry by design.
        /// </summary>
        /// <param name="cacheKey">The cache key to be used when saving the entry.</param>
        /// <param name="session">The session value to be inserted in the cache.</param>
        private static void InsertThemeCache(string cacheKey, VOThemeSession session)
        {
            // TryAdd fails when the session id is already mapped, in which case the existing entry
            // is refreshed instead.
            if (!LocalThemeSessionCache.TryAdd(session.ID, cacheKey))
            {
                log.Warn($"Found existing theme session value for db session '{session.ID}' when attempting theme session insert.");
                // optimization for cases where we call StartThemeSession to renew theme session after timeout
                UpdateThemeCache(session, cacheKey);
            }
            else
            {
                AddUpdateThemeCache(cacheKey, session);
            }
        }

        /// <summary>
        /// Updates the theme session cache value for the specified theme.
        /// </summary>
        /// <param name="session">Session to add to theme session cache entry.</param>
        /// <param name="cacheKey">Optional check of the cache key to update, if known this will speck the lookup process when updating.</param>
        private static void UpdateThemeCache(VOThemeSession session, string cacheKey = null)
        {
            if (session == null || session.ID == Guid.Empty)
            {
                log.Error($"Call made to {nameof(UpdateThemeCache)} with null session or session ID as Guid.Empty");
                return;
            }
            // try for cache key if none passed 
            if (cacheKey == null)
            {
                LocalThemeSessionCache.TryGetValue(session.ID, out cacheKey);
            }
            // now try cache lookup
            VOThemeSession foundSession = null;
            if (cacheKey != null)
            {
                // Re-inserting the found value restarts its sliding expiration.
                if ((foundSession = ThemeCache.Value.Get(cacheKey) as VOThemeSession) != null)
                {
                    AddUpdateThemeCache(cacheKey, foundSession);
                    return;
                }
            }
            // lastly try the broader db lookup
            log.Info($"Failed to find theme session cache entry for theme stats session ID '{session.ID}' when keeping theme session alive, trying to retrieve session from DB...");
            var themeId = Guid.Empty;
            string themeImportPath = null;
            var userId = 0;
            var parameterList = new List<SqlParameter>()
            {
                new SqlParameter("@SessionId", SqlDbType.UniqueIdentifier) { Value = session.ID }
            };
            // we can just assume the DB lookup is correct as per session.ID uniqueness
            using (var db = new DbAccess())
            {
                using (var dataReader = db.GetDataRows("sp_StatsThemeSessionsGetCurrentSession", parameterList))
                {
                    if (dataReader.Read())
                    {
                        themeId = dataReader.GetGuid(dataReader.GetOrdinal("theme_id"));
                        userId = dataReader.GetInt32(dataReader.GetOrdinal("user_id"));
                        themeImportPath = dataReader.GetString(dataReader.GetOrdinal("importPath"));
                    }
                }
            }

            // Gives up without caching when the database returns no row or an incomplete one.
            if (themeId == Guid.Empty || userId == 0 || String.IsNullOrEmpty(themeImportPath))
            {
                log.Warn($"Failed to find existing theme session for ID '{session.ID}'");
                return;
            }
            AddUpdateThemeCache(BuildCacheKey(userId, themeImportPath), new VOThemeSession(session.ID, themeId));
        }

        /// <summary>
        /// Adds/upserts cache entry of the theme session value - this will replace any existing cache entry by design.
        /// </summary>
        /// <param name="cacheKey">The cache key to be used when saving the entry.</param>
        /// <param name="session">The session value to be inserted in the cache.</param>
        private static void AddUpdateThemeCache(string cacheKey, VOThemeSession session)
        {
            // The sliding expiry is the session timeout plus 10 seconds, e.g. 1200 seconds becomes
            // 1210, so the entry outlives one missed keep-alive interval by that margin.
            ThemeCache.Value.Insert(cacheKey, session, null, Cache.NoAbsoluteExpiration, TimeSpan.FromSeconds(SessionTimeout + 10), CacheItemPriority.Normal, CacheItemRemovedCallback);
        }
    }
}
