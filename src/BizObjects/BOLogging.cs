/*
 * Writes one request-log entry (user, room, requested and referring URL, start and end time)
 * through the stored procedure sp_LogRequest, using a new DbAccess for each call. A non-zero
 * procedure status becomes a DatabaseException, a database error is logged and rethrown, and the
 * connection is closed on every exit path.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using Veldabex.BizObjects;
using Veldabex.BizObjects.Exceptions;
using Veldabex.DataAccess;
using log4net;

namespace Veldabex.BizObjects
{
    /// <summary>
    /// Business logic for Logging requests.
    /// </summary>
    public class BOLogging
    {
        /// <summary>
        /// One logger shared by all calls, named after the BOLogging type.
        /// </summary>
        private static readonly ILog log = log4net.LogManager.GetLogger(typeof(BOLogging));

        public enum RequestTypes
        {
            DefaultLearner,
            WBTViewer,
            TestViewer,
            AdminTool,
            AdminPage,
        }

        public static void LogRequest(int user_id, string roomID, string requestedURL, string referrerURL, DateTime requestStartTimeStamp, DateTime requestEndTimeStamp)
        {
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(new SqlParameter("@user_id", user_id));
            param.Add(new SqlParameter("@roomID", roomID));
            param.Add(new SqlParameter("@requestedURL", requestedURL));
            param.Add(new SqlParameter("@requestStartTimeStamp", requestStartTimeStamp));
            param.Add(new SqlParameter("@requestEndTimeStamp", requestEndTimeStamp));
            // A null referrer leaves @referrerURL out of the list entirely instead of sending
            // DBNull, so the call relies on the procedure treating it as optional.
            if(referrerURL != null)
                param.Add(new SqlParameter("@referrerURL", referrerURL));

            DbAccess dbAccess = new DbAccess();

            try
            {
                // The returned int is taken as the procedure's status, where 0 means success.
                int sqlResult = dbAccess.Execute("sp_LogRequest", param);

                if (sqlResult != 0)
                {
                    throw new DatabaseException("sp_LogRequest", sqlResult);
                }
            }
            catch(DbException ex)
            {
                // Only a database error (SqlException, PostgresException) is logged here, with the user
                // and URL for context.
                // DatabaseException from a non-zero return code passes through unlogged.
                log.Error(string.Format("Error in sp_LogRequest. user_id={0}, requestedURL={1}", user_id, requestedURL), ex);
                // A bare throw keeps the original stack trace of the database error.
                throw;
            }

            finally
            {
                // This runs after success, after the DatabaseException and after the rethrow
                // alike, so the connection is always closed.
                dbAccess.CloseConnection();
            }
        }
    }
}
