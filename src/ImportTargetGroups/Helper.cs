/*
 * Static helpers for importing target groups: one reads a delimited text file into a dictionary of
 * ImportTargetGroup entries, and the rest look up a mandator, load, create and delete target
 * groups in the database, and manage roles and managers. Every database helper creates its own
 * DbAccess, runs one stored procedure or query, and closes the connection in a finally block, so
 * the helpers do not share connections and can be called in any order. The only shared state is
 * the static logger.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using log4net;

using Veldabex.DataAccess;
using Veldabex.BizObjects.Configuration;
using Veldabex.BizObjects;
using Veldabex.Core.Enums;

namespace ImportTargetGroups
{
    class Helper
    {
        /// <summary>
        /// Trims whitespace, then strips at most one double quote from the start and one from the
        /// end, each checked on its own. Example: `  "abc" ` gives `abc`, `"abc` gives `abc`, and
        /// `""` gives an empty string. Whitespace inside the quotes stays, so `" a "` gives ` a `.
        /// Null input returns null.
        /// </summary>
        public static String RemoveQuotationMarks(String source)
        {
            if (source == null)
            {
                return null;
            }

            source = source.Trim();
            if (source.StartsWith("\""))
            {
                source = source.Substring(1);
            }
            if (source.EndsWith("\""))
            {
                source = source.Substring(0, source.Length - 1);
            }

            return source;
        }

        /// <summary>
        /// Builds entries keyed by group.TargetGroupData with the default case-sensitive comparer.
        /// The first line with a given key wins, and later duplicates are only logged as warnings.
        /// </summary>
        public static Dictionary<String, ImportTargetGroup> ReadCSVFile(String sourceFile, int skipFirstLines, char splitChar, Guid mandatorId, Encoding fileEncoding)
        {
            Dictionary<String, ImportTargetGroup> result = new Dictionary<string, ImportTargetGroup>();

            // fileEncoding is dereferenced here, before the file is opened, so it must not be
            // null.
            log.InfoFormat("Attempting to read file '{0}' using encoding  '{1}'", sourceFile, fileEncoding.EncodingName);

            using (StreamReader sr = new StreamReader(sourceFile, fileEncoding))
            {
                // Peek returns -1 only at end of stream, so ReadLine below never yields null
                // inside the loop.
                while (sr.Peek() != -1)
                {
                    String line = sr.ReadLine().Trim();

                    // Post-decrement counts every line, blank ones included. With skipFirstLines =
                    // 1, the first line tests 1 <= 0 and is skipped, and the second tests 0 <= 0
                    // and is processed. A value of zero or below skips nothing.
                    if (skipFirstLines-- <= 0)
                    {
                        if (!line.Equals(String.Empty))
                        {
                            ImportTargetGroup group = new ImportTargetGroup(line, splitChar, mandatorId);

                            if (!result.ContainsKey(group.TargetGroupData))
                            {
                                result[group.TargetGroupData] = group;
                            }
                            else
                            {
                                log.Warn(string.Format("list containt dublicate entries: {0}", group.TargetGroupData));
                            }
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Calls sp_GetMandator with the name and returns the "id" column of the first row, cast to
        /// Guid. If no data set or no rows come back, it returns Guid.Empty. The finally block
        /// disposes the data set and closes the connection on both returns.
        /// </summary>
        public static Guid GetMandatorId(String mandatorName)
        {
            DbAccess dbAccess = new DbAccess();
            DataSet ds = null;

            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@mandant_name", mandatorName));

                ds = dbAccess.GetDataSetRows("sp_GetMandator", parameters);
                if (ds == null || ds.Tables == null || ds.Tables[0].Rows == null || ds.Tables[0].Rows.Count == 0)
                {
                    return Guid.Empty;
                }

                return (Guid)ds.Tables[0].Rows[0]["id"];
            }
            finally
            {
                if (ds != null)
                {
                    ds.Dispose();
                }
                dbAccess.CloseConnection();
            }
        }

        /// <summary>
        /// Loads every tblTargetGroups row for the mandator and importer into a Hashtable keyed by
        /// lowercased importerData, with the DataRow as the value. Rows whose importerData differ
        /// only in case collapse into one entry, and the later row wins.
        /// </summary>
        public static Hashtable GetTargetGroups(Guid mandatorId, int importerId)
        {
            Hashtable result = new Hashtable();

            DbAccess dbAccess = new DbAccess();
            DataSet ds = null;

            try
            {
                ds = dbAccess.GetDataSetRows(String.Format("select * from tblTargetGroups where mandator_id='{0}' and importer_Id={1}", mandatorId.ToString(), importerId.ToString()));

                // A null result throws, while an empty table just yields an empty Hashtable.
                if (ds == null || ds.Tables == null || ds.Tables[0].Rows == null)
                {
                    throw new Exception("problems getting target groups");
                }

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    result[dr["importerData"].ToString().ToLower()] = dr;
                }
            }
            finally
            {
                if (ds != null)
                {
                    ds.Dispose();
                }
                dbAccess.CloseConnection();
            }


            return result;
        }

        /// <summary>
        /// Runs sp_CreateNewTargetGroup and returns the new id, which the procedure writes into the
        /// InputOutput parameter. It throws unless the call returns 0 and the result set has at
        /// least one row.
        /// </summary>
        public static int CreateTargetGroup(String importerData, Guid mandatorId, int importerId, String name)
        {
            int result = 0;

            DbAccess dbAccess = new DbAccess();
            DataSet ds = null;

            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@vchName", name));
                parameters.Add(new SqlParameter("@vchDescription", "Automatically created by ImportTargetGroups"));
                parameters.Add(new SqlParameter("@mandator_id", mandatorId));
                parameters.Add(new SqlParameter("@importer_Id", SqlDbType.Int) { Value = importerId });
                parameters.Add(new SqlParameter("@importerData", importerData));

                // No input value is set, and the value is read back only after the call. If it
                // comes back as DBNull, its ToString is empty and Int32.Parse throws a
                // FormatException.
                SqlParameter spTargetgroupId = new SqlParameter("@targetGroup_id", SqlDbType.Int);
                spTargetgroupId.Direction = ParameterDirection.InputOutput;
                parameters.Add(spTargetgroupId);

                // Loads the mandator and its settings on every call to get the global right that
                // the procedure stores for the new group.
                Right rightGlobal = new VeldabexSettings(BOMandator.GetMandator(mandatorId).GetSetting).AdminTool.DefaultValues.TargetGroupsAuthorization.GetGlobalValue();

                parameters.Add(new SqlParameter("@right_global", rightGlobal));

                    if (dbAccess.GetDataSetRows(out ds, "sp_CreateNewTargetGroup", parameters) != 0 ||
                        ds == null || ds.Tables == null || ds.Tables[0].Rows == null || ds.Tables[0].Rows.Count <= 0)
                {
                    throw new Exception("problems creating a target groups");
                }

                result = Int32.Parse(spTargetgroupId.Value.ToString());
            }
            finally
            {
                if (ds != null)
                {
                    ds.Dispose();
                }
                dbAccess.CloseConnection();
            }

            return result;
        }

        /// <summary>
        /// Physically deletes the group by id, and throws when Execute returns anything other than
        /// 0. The connection is closed either way.
        /// </summary>
        public static void DeleteTargetGroup(int targetGroupId)
        {
            DbAccess dbAccess = new DbAccess();

            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                SqlParameter spTargetgroupID = new SqlParameter("@intID", SqlDbType.Int);
                spTargetgroupID.Value = targetGroupId;
                parameters.Add(spTargetgroupID);

                if (dbAccess.Execute("sp_DeleteTargetGroupPhysical", parameters) != 0)
                {
                    throw new Exception(String.Format("problems deleting target group {0}", targetGroupId));
                }
            }
            finally
            {
                dbAccess.CloseConnection();
            }
        }

        /// <summary>
        /// Delegates to HasUserRole with user id 0, so the answer is whether sp_GetRoles lists this
        /// role id for user 0 under the mandator.
        /// </summary>
        public static bool RoleIDExists(int RoleID, Guid MandatorId)
        {
            return HasUserRole(0, MandatorId, RoleID);
        }

        /// <summary>
        /// Returns true only when sp_ApplyAuthorizedUserToTargetGroup returns 0. Exceptions
        /// propagate after the connection is closed.
        /// </summary>
        public static bool AddTargetGroupManager(int UserId, int TargetGroupId)
        {
            bool done = true;
            DbAccess dbAccess = new DbAccess();

            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                SqlParameter userCnParameter = new SqlParameter("@user_id", System.Data.SqlDbType.Int);
                userCnParameter.Value = UserId;
                parameters.Add(userCnParameter);

                userCnParameter = new SqlParameter("@targetGroup_id", System.Data.SqlDbType.Int);
                userCnParameter.Value = TargetGroupId;
                parameters.Add(userCnParameter);
                done = dbAccess.Execute("sp_ApplyAuthorizedUserToTargetGroup", parameters) == 0;
            }
            finally
            {
                dbAccess.CloseConnection();
            }

            return done;
        }

        /// <summary>
        /// Scans the rows from sp_GetRoles for the user and mandator and stops at the first row
        /// whose "id" equals roleId. A null reader or no match gives false.
        /// </summary>
        public static bool HasUserRole(int userId, Guid mandatorId, int roleId)
        {
            bool roleExists = false;
            DbAccess dbAccess = new DbAccess();
            IDataReader iData = null;

            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                SqlParameter userCnParameter = new SqlParameter("@intUserCn", System.Data.SqlDbType.Int);
                userCnParameter.Value = userId;
                parameters.Add(userCnParameter);
                parameters.Add(new SqlParameter("@mandator_id", mandatorId));

                iData = dbAccess.GetDataRows("sp_GetRoles", parameters);

                if (iData != null)
                {
                    while (iData.Read())
                    {
                        if (iData.GetInt32(iData.GetOrdinal("id")) == roleId)
                        {
                            roleExists = true;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // The reader is closed and disposed before the connection is closed.
                if (iData != null)
                {
                    iData.Close();
                }
                iData?.Dispose();
                iData = null;
                dbAccess.CloseConnection();
            }

            return roleExists;
        }

        /// <summary>
        /// Calls sp_ChangeUserRole only when HasUserRole reports the role missing. HasUserRole
        /// opens and closes its own DbAccess. The method returns false both when the user already
        /// has the role and when the procedure returns non-zero.
        /// </summary>
        public static bool AddRoleToUser(int UserId, Guid MandatorId, int RoleId)
        {
            bool added = false;
            DbAccess dbAccess = new DbAccess();

            try
            {
                if (!HasUserRole(UserId, MandatorId, RoleId))
                {
                    List<SqlParameter> parameters = new List<SqlParameter>();
                    SqlParameter userIdParameter = new SqlParameter("@intUserId", System.Data.SqlDbType.Int);
                    userIdParameter.Value = UserId;
                    parameters.Add(userIdParameter);
                    userIdParameter = new SqlParameter("@intRoleId", System.Data.SqlDbType.Int);
                    userIdParameter.Value = RoleId;
                    parameters.Add(userIdParameter);

                    added = dbAccess.Execute("sp_ChangeUserRole", parameters) == 0;
                }
            }
            finally
            {
                dbAccess.CloseConnection();
            }

            return added;
        }


        /// <summary>
        /// Entries are written under the logger name "ImportTargetGroups.ClassMain", not under this
        /// class's name.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger("ImportTargetGroups.ClassMain");
    }
}
