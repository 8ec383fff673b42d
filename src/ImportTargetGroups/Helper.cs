using System;
using System.IO;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using log4net;
using Dapper;

using Veldabex.DataAccess;
using Veldabex.BizObjects.Configuration;
using Veldabex.BizObjects;
using Veldabex.Core.Enums;

namespace ImportTargetGroups
{
    /// <summary>
    /// Each database method opens its own DbAccess and closes it in finally, so no connection is
    /// shared between calls.
    /// </summary>
    class Helper
    {
        public static String RemoveQuotationMarks(String source)
        {
            if (source == null)
            {
                return null;
            }

            source = source.Trim();
            // After trimming, at most one leading and one trailing quote are removed, and inner
            // quotes stay. Example: a field holding "abc" with its quotes and padding becomes abc.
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

        public static Dictionary<String, ImportTargetGroup> ReadCSVFile(String sourceFile, int skipFirstLines, char splitChar, Guid mandatorId, Encoding fileEncoding)
        {
            Dictionary<String, ImportTargetGroup> result = new Dictionary<string, ImportTargetGroup>();

            log.InfoFormat("Attempting to read file '{0}' using encoding  '{1}'", sourceFile, fileEncoding.EncodingName);

            using (StreamReader sr = new StreamReader(sourceFile, fileEncoding))
            {
                while (sr.Peek() != -1)
                {
                    String line = sr.ReadLine().Trim();

                    // The counter drops on every physical line, blank ones included. With
                    // skipFirstLines = 2, lines one and two are skipped and reading starts at line
                    // three. Zero or a negative value skips nothing.
                    if (skipFirstLines-- <= 0)
                    {
                        if (!line.Equals(String.Empty))
                        {
                            // A line with fewer than three fields throws, which ends the read and
                            // the whole import before any group is created. The constructor also
                            // looks up the manager in the database, once per line.
                            ImportTargetGroup group = new ImportTargetGroup(line, splitChar, mandatorId);

                            // Keys are compared case-sensitively here, unlike the database lookup.
                            // The first line for a key wins and later ones are only logged.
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

        public static Guid GetMandatorId(String mandatorName)
        {
            DbAccess dbAccess = new DbAccess();
            DataSet ds = null;

            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@mandant_name", mandatorName));

                ds = dbAccess.GetDataSetRows("sp_GetMandator", parameters);
                // Guid.Empty signals that no tenant matched, and Main turns it into an exception.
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

        public static Hashtable GetTargetGroups(Guid mandatorId, int importerId)
        {
            Hashtable result = new Hashtable();

            DbAccess dbAccess = new DbAccess();
            DataSet ds = null;

            try
            {
                ds = dbAccess.GetDataSetRows(String.Format("select * from tblTargetGroups where mandator_id='{0}' and importer_Id={1}", mandatorId.ToString(), importerId.ToString()));

                // An empty table is not an error. Every file line then creates a group, and full
                // mode has nothing to delete.
                if (ds == null || ds.Tables == null || ds.Tables[0].Rows == null)
                {
                    throw new Exception("problems getting target groups");
                }

                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // Keys are lowercased so file keys match case-insensitively, and Main must
                    // lowercase before every lookup. If two rows differ only in case, the later
                    // one replaces the earlier.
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

                SqlParameter spTargetgroupId = new SqlParameter("@targetGroup_id", SqlDbType.Int);
                spTargetgroupId.Direction = ParameterDirection.InputOutput;
                parameters.Add(spTargetgroupId);

                // The tenant's settings are loaded again for every group created.
                Right rightGlobal = new VeldabexSettings(BOMandator.GetMandator(mandatorId).GetSetting).AdminTool.DefaultValues.TargetGroupsAuthorization.GetGlobalValue();

                parameters.Add(new SqlParameter("@right_global", rightGlobal));

                    // A nonzero return code and an empty result set both count as failure. The
                    // exception aborts the run before the deletion pass.
                    if (dbAccess.GetDataSetRows(out ds, "sp_CreateNewTargetGroup", parameters) != 0 ||
                        ds == null || ds.Tables == null || ds.Tables[0].Rows == null || ds.Tables[0].Rows.Count <= 0)
                {
                    throw new Exception("problems creating a target groups");
                }

                // The new id comes from the InputOutput parameter, not from the result set, so it
                // can only be read after the procedure has run.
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

        public static void DeleteTargetGroup(int targetGroupId)
        {
            DbAccess dbAccess = new DbAccess();
            DataSet ds = null;

            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                SqlParameter spTargetgroupID = new SqlParameter("@intID", SqlDbType.Int);
                spTargetgroupID.Value = targetGroupId;
                parameters.Add(spTargetgroupID);

                // A nonzero return code throws and stops the remaining deletions. Groups already
                // deleted stay deleted, and the counts are not logged.
                if (dbAccess.Execute("sp_DeleteTargetGroupPhysical", parameters) != 0)
                {
                    throw new Exception(String.Format("problems deleting target group {0}", targetGroupId));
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
        }

        /// <summary>
        /// Same procedure as HasUserRole, but with user number 0. Returns true if any returned row
        /// has the given id.
        /// </summary>
        public static bool RoleIDExists(int RoleID, Guid MandatorId)
        {
            bool roleExists = false;
            DbAccess dbAccess = new DbAccess();
            IDataReader iData = null;

            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                SqlParameter userCnParameter = new SqlParameter("@intUserCn", System.Data.SqlDbType.Int);
                userCnParameter.Value = 0;
                parameters.Add(userCnParameter);
                parameters.Add(new SqlParameter("@mandator_id", MandatorId));
                iData = dbAccess.GetDataRows("sp_GetRoles", parameters);

                if (iData != null)
                {
                    while (iData.Read())
                    {
                        if (iData.GetInt32(iData.GetOrdinal("id")) == RoleID)
                        {
                            roleExists = true;
                            break;
                        }
                    }
                }
            }
            finally
            {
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

        public static bool AddRoleToUser(int UserId, Guid MandatorId, int RoleId)
        {
            bool added = false;
            DbAccess dbAccess = new DbAccess();

            try
            {
                // This returns false both when the user already holds the role and when the change
                // fails, so Main's warning covers both cases.
                if (!HasUserRole(UserId, MandatorId, RoleId))
                {
                    List<SqlParameter> parameters = new List<SqlParameter>();
                    SqlParameter userIdParameter = new SqlParameter("@intUserId", System.Data.SqlDbType.Int);
                    userIdParameter.Value = UserId;
                    parameters.Add(userIdParameter);
                    userIdParameter = new SqlParameter("@intRoleId", System.Data.SqlDbType.Int);
                    userIdParameter.Value = RoleId;
                    parameters.Add(userIdParameter);

                    // Only return code 0 counts as assigned.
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
        /// The logger name matches typeof(ClassMain), so Helper writes to the same log4net logger
        /// as Main.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger("ImportTargetGroups.ClassMain");
    }
}

namespace ImportTargetGroups
{
    class ImportTargetGroup
    {
        private int _TargetGroupManagerUser = 0;
        private String _TargetGroupData = string.Empty;
        private String _TargetGroupName = string.Empty;
        private String _User = string.Empty;


        public ImportTargetGroup(String CSVLine, char SplitChar, Guid MandantId)
        {
            // The split ignores quotes, so a separator inside a quoted field starts a new field.
            String[] parts = CSVLine.Split(SplitChar);
            if (parts.GetLength(0) < 3 && parts.Length < 3)
            {
                throw new Exception(String.Format("illegal line detected: '{0}'", CSVLine));
            }

            _TargetGroupData = Helper.RemoveQuotationMarks(parts[0]);

            // Example: fields "Sales Team" and "1.2" give "Sales_Team_1_2". The configured prefix
            // is added later by ToString(prefix).
            _TargetGroupName = Helper.RemoveQuotationMarks(parts[1]).Replace(" ", "_") + "_" + Helper.RemoveQuotationMarks(parts[2]).Replace(".", "_");


            // The manager column is read only when there are exactly four fields. With three, or
            // with five or more, no manager is set.
            if (parts.Length == 4)
            {
                String user = Helper.RemoveQuotationMarks(parts[3]);

                if (!user.Trim().Equals(String.Empty))
                {
                    _User = user;
                    // determineUserId returns -1 when the logon isn't found. User is still set
                    // while UserExists is false, so Main logs a missing user instead of skipping
                    // the line silently.
                    _TargetGroupManagerUser = determineUserId(user, MandantId);
                }
            }
        }


        /// <summary>
        /// Returns -1 when the procedure returns a nonzero code or no row.
        /// </summary>
        private int determineUserId(String PNRNr, Guid MandantId)
        {
            int result = -1;

            DbAccess dbAccess = new DbAccess();
            DataSet ds = null;

            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@logon", PNRNr));
                parameters.Add(new SqlParameter("@mandator_id", MandantId));
                SqlParameter createIfNotExists = new SqlParameter("@createifnotexists", SqlDbType.Int);
                createIfNotExists.Value = 0;
                parameters.Add(createIfNotExists);
                SqlParameter newUserMandatorID = new SqlParameter("@newUsermandator_id", SqlDbType.UniqueIdentifier);
                newUserMandatorID.Value = DBNull.Value;
                parameters.Add(newUserMandatorID);
                SqlParameter output = new SqlParameter("@intOutput", SqlDbType.Int);
                output.Direction = ParameterDirection.Output;
                parameters.Add(output);

                if (dbAccess.GetDataSetRows(out ds, "sp_GetUserData", parameters) == 0 && ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Going through ToString lets this parse whatever numeric type the column
                    // comes back as.
                    result = int.Parse(ds.Tables[0].Rows[0]["intUserCn"].ToString());
                }
            }
            finally
            {
                if (ds != null)
                {
                    ds.Dispose();
                }
                ds = null;
                dbAccess.CloseConnection();
            }

            return result;
        }


        public String TargetGroupData
        {
            get
            {
                return _TargetGroupData;
            }
        }

        public String User
        {
            get
            {
                return _User;
            }
        }

        public int TargetGroupManagerUser
        {
            get
            {
                return _TargetGroupManagerUser;
            }
        }

        public bool UserExists
        {
            get
            {
                return _TargetGroupManagerUser > 0;
            }
        }

        public bool HasTargetgroupManager
        {
            get
            {
                return !User.Trim().Equals(String.Empty);
            }
        }

        public String ToString(String Prefix)
        {
            return Prefix + _TargetGroupName;
        }
    }
}

namespace ImportTargetGroups
{
    class ClassMain
    {
        private static char _splitChar = ',';
        static readonly ILog log = LogManager.GetLogger(typeof(ClassMain));

        private static void ShowHelp()
        {
            Console.WriteLine("Usage:");
            Console.WriteLine("  ImportTargetGroups inputfile");
            Console.WriteLine("");
        }

        [STAThread]
        static void Main(string[] args)
        {
            if (args.GetLength(0) < 1)
            {
                ShowHelp();
                return;
            }

            DateTime startTime = DateTime.Now;

            log.Info("ImportTargetGroups started");
            log.Info("Version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString());
            log.Info("Database version is " + Database.DBVersion);

            string mandatorName = System.Configuration.ConfigurationManager.AppSettings["mandator"];
            // Setup failures here, like the Int32.Parse calls below on missing settings, throw
            // outside the try and end the program unhandled.
            Guid mandatorId = GetMandatorId(mandatorName);
            if (mandatorId.Equals(Guid.Empty))
            {
                throw new Exception("Cannot find mandator with name: " + mandatorName);
            }
            log.Info(string.Format("Mandator is {0} ({1})", mandatorName, mandatorId));

            int importerId = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["importerId"]);
            log.Info(string.Format("Importer id is {0}", importerId.ToString()));

            int skipFirstLines = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["skipFirstLines"]);
            log.Info(string.Format("Skipping the first {0} lines", skipFirstLines));

            // Only the first character of the setting is used. A missing or empty setting keeps
            // the comma.
            if (System.Configuration.ConfigurationManager.AppSettings["seperator"] != null &&
                System.Configuration.ConfigurationManager.AppSettings["seperator"].Length > 0)
            {
                _splitChar = System.Configuration.ConfigurationManager.AppSettings["seperator"][0];
            }


            int TargetManagerRoleId = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["targetgroupManagerRole"]);
            if (!RoleIDExists(TargetManagerRoleId, mandatorId))
            {
                throw new Exception("Cannot find role with name: " + TargetManagerRoleId.ToString());
            }
            log.Info(string.Format("Found given role with the ID {0}", TargetManagerRoleId));


            // A missing prefix becomes empty, so names are then built without one.
            string targetgroupPrefix = System.Configuration.ConfigurationManager.AppSettings["targetgroupPrefix"];
            if (targetgroupPrefix == null)
            {
                targetgroupPrefix = string.Empty;
            }

            if (!targetgroupPrefix.Equals(String.Empty))
            {
                log.Info(String.Format("Using TargetGroup Prefix {0}", targetgroupPrefix));
            }

            bool fullImport = true;

            // TryParse sets the flag to false when the setting is missing or isn't "true"/"false",
            // so it is reset here. An absent or mistyped setting therefore means full mode, which
            // deletes groups not in the file.
            if (!Boolean.TryParse(System.Configuration.ConfigurationManager.AppSettings["fullImport"], out fullImport))
            {
                fullImport = true;
            }

            if (fullImport)
            {
                log.Info("running ImportTargetGroups as FULLMODE import");
            }
            else
            {
                log.Info("running ImportTargetGroups as INCREMENTAL import");
            }

            Encoding fileEncoding = GetEncoding(System.Configuration.ConfigurationManager.AppSettings["encoding"]);


            String sourceFile = args[0];

            try
            {
                log.Info(string.Format("Reading source file ({0})", sourceFile));
                Dictionary<String, ImportTargetGroup> TG = new Dictionary<string, ImportTargetGroup>();

                TG = ReadCSVFile(sourceFile, skipFirstLines, _splitChar, mandatorId, fileEncoding);

                _targetGroups = GetTargetGroups(mandatorId, importerId);

                int created = 0;
                int unchanged = 0;
                int deleted = 0;
                int modifiedTargetGroupManager = 0;

                log.Info(string.Format("Importing target groups", sourceFile));

                foreach (String impKey in TG.Keys)
                {
                    ImportTargetGroup impGroup = TG[impKey];
                    String targetGroupName = impGroup.ToString(targetgroupPrefix);
                    int targetGroupId = 0;

                    if (!_targetGroups.Contains(impKey.ToLower()))
                    {
                        targetGroupId = CreateTargetGroup(impKey, mandatorId, importerId, targetGroupName);
                        created++;
                    }
                    else
                    {
                        targetGroupId = Int32.Parse(((System.Data.DataRow)_targetGroups[impKey.ToLower()])["id"].ToString());
                        // Removing each matched row leaves only groups that are in the database
                        // but not in the file. The full-mode pass below deletes exactly those, so
                        // this removal must stay and the deletion must run after the loop.
                        _targetGroups.Remove(impKey.ToLower());
                        unchanged++;
                    }

                    // Managers are applied to existing groups as well as new ones. Each run
                    // therefore re-applies them, and the counter counts every listed manager that
                    // was found, not only changes.
                    if (targetGroupId > 0 && impGroup.HasTargetgroupManager)
                    {
                        if (impGroup.UserExists)
                        {
                            if (AddTargetGroupManager(impGroup.TargetGroupManagerUser, targetGroupId))
                            {
                                log.Info(String.Format("the user: {0} was added as a manager to the targetgroup: {1}", impGroup.User, targetGroupName));
                                modifiedTargetGroupManager++;

                                if (AddRoleToUser(impGroup.TargetGroupManagerUser, mandatorId, TargetManagerRoleId))
                                {
                                    log.Info(String.Format("the configured role: {0} was assigned to the user: {1}", TargetManagerRoleId, impGroup.User));
                                }
                                else
                                {
                                    log.Warn(String.Format("the configured role: {0} wasn't assigned to the user: {1}", TargetManagerRoleId, impGroup.User));
                                }
                            }
                            else
                            {
                                log.Warn(String.Format("the user: {0} wasn't added as a manager to the targetgroup: {1}", impGroup.User, targetGroupName));
                            }
                        }
                        else
                        {
                            log.Warn(String.Format("given user with the username: {0} doesn't exists, and couldn't be set as targetgroupmanager for targetgroup: {1} / {2}", impGroup.User, impGroup.TargetGroupData, targetGroupName));
                        }

                    }
                }

                // An exception earlier in the try skips this block, whether from a bad line, a
                // failed create or a failed lookup, so a run that stops early never deletes
                // anything.
                if (fullImport)
                {
                    log.Info(string.Format("Removing unsed target groups", sourceFile));

                    foreach (System.Data.DataRow dr in _targetGroups.Values)
                    {
                        DeleteTargetGroup((int)dr["id"]);
                        deleted++;
                    }
                }

                log.Info(string.Format("Created target groups            : {0}", created));
                log.Info(string.Format("Untouched target groups          : {0}", unchanged));
                log.Info(string.Format("Deleted target groups            : {0}", deleted));
                log.Info(string.Format("Modified target group managers   : {0}", modifiedTargetGroupManager));
            }
            catch (Exception ex)
            {
                // Errors are logged and Main returns normally, so the elapsed time is only logged
                // on success.
                log.Error(ex);
                log.Info("ImportTargetGroups finished with errors.");
                return;
            }

            log.Info(string.Format("ImportTargetGroups finished (procession took {0} seconds).", (DateTime.Now - startTime).TotalSeconds.ToString("0.000")));
        }

        private static Guid GetMandatorId(String mandatorName)
        {
            return Helper.GetMandatorId(mandatorName);
        }

        private static Hashtable GetTargetGroups(Guid mandatorId, int importerId)
        {
            return Helper.GetTargetGroups(mandatorId, importerId);
        }

        private static int CreateTargetGroup(String importerData, Guid mandatorId, int importerId, String name)
        {
            return Helper.CreateTargetGroup(importerData, mandatorId, importerId, name);
        }

        private static void DeleteTargetGroup(int targetGroupId)
        {
            Helper.DeleteTargetGroup(targetGroupId);
        }

        private static bool RoleIDExists(int RoleID, Guid MandatorId)
        {
            return Helper.RoleIDExists(RoleID, MandatorId);
        }

        private static bool AddTargetGroupManager(int UserId, int TargetGroupId)
        {
            return Helper.AddTargetGroupManager(UserId, TargetGroupId);
        }

        private static bool AddRoleToUser(int UserId, Guid MandatorId, int RoleId)
        {
            return Helper.AddRoleToUser(UserId, MandatorId, RoleId);
        }

        /// <summary>
        /// Filled once per run from the database and drained by the import loop. What is left
        /// afterwards is the delete list.
        /// </summary>
        private static Hashtable _targetGroups = new Hashtable();

        private static Dictionary<String, ImportTargetGroup> ReadCSVFile(String sourceFile, int skipFirstLines, char splitChar, Guid mandatorId, Encoding fileEncoding)
        {
            return Helper.ReadCSVFile(sourceFile, skipFirstLines, splitChar, mandatorId, fileEncoding);
        }

        /// <summary>
        /// Gets encoding by name or values. Throws if encoding cannot be found.
        /// ATTN: If encodingName was null, empty or an empty string, this method will return System.Text.Encoding.Default
        /// </summary>
        /// <param name="encodingName">Encoding name of e.g. ASCII, UTF-8 or an integer value, e.g. 65001.</param>
        public static Encoding GetEncoding(String encodingName)
        {
            if (string.IsNullOrEmpty(encodingName))
            {
                log.InfoFormat("GetEncoding called with null or empty encoding name, returning System.Text.Encoding.Default which evaluates to '{0}'.", Encoding.Default.EncodingName);
                return Encoding.Default;
            }

            try
            {
                int encodingValue;
                // A setting made only of digits is always taken as a code page, never looked up as
                // a name.
                if (int.TryParse(encodingName, out encodingValue))
                {
                    return Encoding.GetEncoding(encodingValue);
                }
                else
                {
                    return Encoding.GetEncoding(encodingName);
                }
            }
            catch (Exception e)
            {
                log.Error("Exception occurred when trying to find encoding for encoding name '" + encodingName + "'", e);
                throw;
            }
        }
    }
}

namespace Dapper
{
    /// <summary>
    /// Lets Dapper send a DataTable as a table-valued parameter. Reading a column back into a
    /// DataTable is not supported.
    /// </summary>
    sealed class DataTableHandler : SqlMapper.ITypeHandler
    {
        public object Parse(Type destinationType, object value)
        {
            throw new NotSupportedException();
        }

        public void SetValue(IDbDataParameter parameter, object value)
        {
            // A value that isn't a DataTable is passed on as null.
            TableValuedParameter.Set(parameter, value as DataTable, null);
        }
    }
}
