/*
 * Console importer that reads a target group file and syncs it with the target groups already
 * stored for one mandator and importer. Main reads every setting from AppSettings first, then
 * reads the file into a dictionary keyed by import key, then loads the stored groups into the
 * static _targetGroups table. The import loop removes each stored group it matches, so whatever is
 * left afterwards is the set that full mode deletes. Manager and role assignment only happen on
 * groups that were just created or matched. The private wrappers pass each step unchanged to
 * Helper.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using log4net;

using Veldabex.DataAccess;

namespace ImportTargetGroups
{
    class ClassMain
    {
        /// <summary>
        /// Comma by default; replaced by only the first character of the "seperator" setting, so
        /// ";;" gives ';'.
        /// </summary>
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
            // With no arguments the usage text is printed and Main returns before any logging or
            // database call.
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
            Guid mandatorId = GetMandatorId(mandatorName);
            // An empty Guid from the lookup means no mandator was found. This throw is outside the
            // try below, so it escapes Main unlogged instead of reaching the catch.
            if (mandatorId.Equals(Guid.Empty))
            {
                throw new Exception("Cannot find mandator with name: " + mandatorName);
            }
            log.Info(string.Format("Mandator is {0} ({1})", mandatorName, mandatorId));

            // Int32.Parse throws on a missing or non-numeric setting. That is also outside the
            // try, so the run stops before the file is read.
            int importerId = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["importerId"]);
            log.Info(string.Format("Importer id is {0}", importerId.ToString()));

            int skipFirstLines = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["skipFirstLines"]);
            log.Info(string.Format("Skipping the first {0} lines", skipFirstLines));

            // A missing or empty "seperator" setting keeps the comma.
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


            // A missing prefix becomes empty so the Equals call below cannot hit null; an empty
            // prefix leaves group names unchanged.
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

            // TryParse sets the out value to false when it fails, so this restores true. A missing
            // or unparsable "fullImport" therefore means full mode, which deletes unmatched
            // groups.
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

            // The encoding is resolved outside the try, so an unknown name throws out of Main
            // before the file is opened.
            Encoding fileEncoding = GetEncoding(System.Configuration.ConfigurationManager.AppSettings["encoding"]);


            String sourceFile = args[0];

            try
            {
                log.Info(string.Format("Reading source file ({0})", sourceFile));
                Dictionary<String, ImportTargetGroup> TG = ReadCSVFile(sourceFile, skipFirstLines, _splitChar, mandatorId, fileEncoding);

                // Replaces the empty initial table with the stored groups; the loop below consumes
                // it.
                _targetGroups = GetTargetGroups(mandatorId, importerId);

                int created = 0;
                int unchanged = 0;
                int deleted = 0;
                int modifiedTargetGroupManager = 0;

                log.Info("Importing target groups");

                foreach (String impKey in TG.Keys)
                {
                    ImportTargetGroup impGroup = TG[impKey];
                    // The stored name is the prefix plus the name ImportTargetGroup builds from
                    // the line.
                    String targetGroupName = impGroup.ToString(targetgroupPrefix);
                    int targetGroupId = 0;

                    // The lookup uses the lower-cased key, so keys differing only in case match
                    // the same stored group.
                    if (!_targetGroups.Contains(impKey.ToLower()))
                    {
                        targetGroupId = CreateTargetGroup(impKey, mandatorId, importerId, targetGroupName);
                        created++;
                    }
                    else
                    {
                        // An existing group's id is parsed from the text of its "id" column.
                        // Removing the entry marks the group as kept so full mode won't delete it.
                        // Existing groups count as unchanged and are not renamed, even if the file
                        // gives a different name.
                        targetGroupId = Int32.Parse(((System.Data.DataRow)_targetGroups[impKey.ToLower()])["id"].ToString());
                        _targetGroups.Remove(impKey.ToLower());
                        unchanged++;
                    }

                    // The id check skips manager work when creation gave no positive id. A manager
                    // is only considered when the line had a non-blank user column.
                    if (targetGroupId > 0 && impGroup.HasTargetgroupManager)
                    {
                        // UserExists is false when the user lookup returned -1, so only a warning
                        // is written.
                        if (impGroup.UserExists)
                        {
                            if (AddTargetGroupManager(impGroup.TargetGroupManagerUser, targetGroupId))
                            {
                                log.Info(String.Format("the user: {0} was added as a manager to the targetgroup: {1}", impGroup.User, targetGroupName));
                                modifiedTargetGroupManager++;

                                // The role is only assigned after the manager was added; the
                                // manager counter is already incremented, so a failed role
                                // assignment just warns.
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

                // Only in full mode are the stored groups still left in _targetGroups, which were
                // absent from the file, deleted. Incremental mode leaves them alone.
                if (fullImport)
                {
                    log.Info("Removing unsed target groups");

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
                // Logs the error and returns, skipping the timing line. Groups created or deleted
                // before the exception stay changed.
                log.Error(ex);
                log.Info("ImportTargetGroups finished with errors.");
                return;
            }

            // Elapsed seconds with three decimals in the current culture, for example 12.3456
            // becomes "12.346".
            log.Info(string.Format("ImportTargetGroups finished (procession took {0} seconds).", (DateTime.Now - startTime).TotalSeconds.ToString("0.000")));
        }

        /// <summary>
        /// These wrappers forward their arguments to Helper unchanged and return its result.
        /// </summary>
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
        /// After the load in Main, this holds the stored groups keyed by lower-case import key with
        /// DataRow values; entries are removed as file keys match.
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
            // A null or empty name falls back to the system default encoding, and the fallback is
            // logged.
            if (string.IsNullOrEmpty(encodingName))
            {
                log.InfoFormat("GetEncoding called with null or empty encoding name, returning System.Text.Encoding.Default which evaluates to '{0}'.", Encoding.Default.EncodingName);
                return Encoding.Default;
            }

            try
            {
                int encodingValue;
                // Numeric text is taken as a code page, so "65001" gives UTF-8; any other text is
                // looked up by name, as in "utf-8".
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
                // A bare throw rethrows the original exception with its stack trace after logging.
                throw;
            }
        }
    }
}
