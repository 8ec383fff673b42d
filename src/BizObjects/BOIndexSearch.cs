/*
 * Runs full-text searches against the Windows Search index over OLE DB and stores the hits for a
 * search id in the database. GetSearchResult builds one IndexSearch for the user's mandator and
 * the configured scope. For the library, and for documents and themes when requested, it sets
 * BasePath, calls Search and hands Entries to CreateManualSearchEntries, which sends them as a
 * name/rank list to sp_Search90IndexCreateEntry. BasePath must be set before each Search because
 * it goes into the query, and every connected Search replaces Entries. The connection opens on the
 * first search and stays open until the IndexSearch is disposed.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections.Generic;
using log4net;
using Veldabex.DataAccess;
using Veldabex.ConfigurationSections;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects
{
    public class BOIndexSearch
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(BOIndexSearch));

        /// <summary>
        /// Keeps one connection for several searches along with the results of the latest search;
        /// none of this state is guarded, so Entries always reflects the most recent Search only.
        /// </summary>
        internal class IndexSearch : IDisposable
        {
            private const string _connectionString = "Provider=Search.CollatorDSO;Extended Properties='Application=Windows'";
            /// <summary>
            /// Placeholders: {0} scope prefix, {1} catalog path, {2} path column, {3} rank column,
            /// {4} term filter, {5} mandator name, {6} file scope, {7} type condition, {8}
            /// hit-count column; Search passes its arguments in that order.
            /// </summary>
            private const string _searchQuery = "SELECT {2}, {3}, {8} FROM {0}SystemIndex WHERE SCOPE='file:{6}{1}/{5}' AND {7} AND ({4})";
            private static readonly ILog log = LogManager.GetLogger(typeof(BOIndexSearch));
            private string _scope = string.Empty;
            private string _mandatorName = string.Empty;
            private string _catalogPath = string.Empty;
            private string _fileScope = string.Empty;
            private const string PATHCOLUMN = "System.ItemUrl";
            private const string RANKCOLUMN = "System.Search.Rank";
            private const string HITCOLUMN = "System.Search.HitCount";
            private const string TYPEWHERECONDITION = "System.ItemType <> 'Directory'";
            private List<IndexEntry> _foundResults;

            private OleDbConnection _indexSearch;

            public IndexSearch(Mandator mandator, string scope)
            {
                _mandatorName = mandator.Name;
                if (!string.IsNullOrEmpty(scope))
                {
                    _fileScope = "//" + scope + "/";
                    scope += ".";
                }
                _scope = scope;
            }

            /// <summary>
            /// Write-only; the value goes into the SCOPE clause and is stripped from every returned
            /// path.
            /// </summary>
            public string BasePath
            {
                set
                {
                    _catalogPath = value;
                }
            }

            /// <summary>
            /// Creates the connection once and reopens it whenever it is not open; any failure is
            /// logged as a warning and returned as false, so Search then runs no query.
            /// </summary>
            private bool Connect()
            {
                bool result = false;
                try
                {
                    if (_indexSearch == null)
                    {
                        _indexSearch = new OleDbConnection(_connectionString);
                    }
                    if (_indexSearch != null && _indexSearch.State != ConnectionState.Open)
                    {
                        _indexSearch.Open();
                    }
                    result = true;
                }
                catch (Exception ex)
                {
                    string logMsg = String.Format("Couldn't connect to IndexSearch for Mandator '{1}' due of {0}", ex, _mandatorName);
                    log.Warn(logMsg);
                }
                return result;
            }

            /// <summary>
            /// Builds a filter that matches any term either in the indexed content or in the file
            /// name; for the terms ab and cd it yields CONTAINS(All,'"*ab*" OR "*cd*"') OR
            /// System.FileName LIKE '%ab%' OR System.FileName LIKE '%cd%', which the query template
            /// wraps in parentheses.
            /// </summary>
            private string BuildSearchQuery(List<string> searchValues)
            {
                StringBuilder sbContainsFilter = new StringBuilder(10 * searchValues.Count);
                StringBuilder sbLikeFilter = new StringBuilder(sbContainsFilter.Length);

                // ISS searches on the storage path level(notice the wildcard '*')
                sbContainsFilter.Append("CONTAINS(All,'");
                foreach (string searchValue in searchValues)
                {
                    // Single quotes are doubled so that they stay inside the quoted literals; the
                    // same cleaned value feeds both filters.
                    string cleanedUpValue = BOSearch.CleanUpSearchValue(searchValue).Trim().Replace("'", "''");
                    // Only the first term, written while the LIKE filter is still empty, goes without
                    // the leading OR.
                    if (sbLikeFilter.Length == 0)
                    {
                        sbContainsFilter.Append(string.Format("\"*{0}*\"", cleanedUpValue));
                    }
                    else
                    {
                        sbContainsFilter.Append(string.Format(" OR \"*{0}*\"", cleanedUpValue));
                    }

                    if (sbLikeFilter.Length == 0)
                    {
                        sbLikeFilter.Append(string.Format("System.FileName LIKE '%{0}%'", cleanedUpValue));
                    }
                    else
                    {
                        sbLikeFilter.Append(string.Format(" OR {0}", string.Format("System.FileName LIKE '%{0}%'", cleanedUpValue)));
                    }
                }
                sbContainsFilter.Append("')");
                sbContainsFilter.Append(string.Format(" OR {0}", sbLikeFilter.ToString()));
                return sbContainsFilter.ToString();
            }

            /// <summary>
            /// Returns true only when the query ran and every row was read and converted; a failed
            /// connection, a failed ExecuteReader or an error on any row gives false. Once
            /// connected, Entries starts as a new empty list, so after a row error it holds the
            /// rows read before the failure; if Connect fails, the previous results stay.
            /// </summary>
            public bool Search(List<string> searchValues, bool onlyFolders)
            {
                bool reportErrorToUser = false;
                if (Connect())
                {
                    string query = BuildSearchQuery(searchValues);

                    query = string.Format(_searchQuery,
                        _scope,
                        _catalogPath,
                        PATHCOLUMN,
                        RANKCOLUMN,
                        query,
                        _mandatorName,
                        _fileScope,
                        TYPEWHERECONDITION,
                        HITCOLUMN);

                    _foundResults = new List<IndexEntry>();
                    using (OleDbCommand command = new OleDbCommand(query, _indexSearch))
                    {
                        reportErrorToUser = false;
                        try
                        {
                            using (OleDbDataReader reader = command.ExecuteReader())
                            {
                                try
                                {
                                    log.DebugFormat("Executing SEARCHSERVICE retrieving results for Query '{0}'", query);
                                    // The prefix removed from each hit: catalog path C:/idx and
                                    // mandator m1 give C:/idx/m1/.
                                    string fullBasePath = string.Format("{0}/{1}/", _catalogPath, _mandatorName);
                                    reportErrorToUser = true; // from here better we report to client
                                    while (reader.Read())
                                    {

                                        string path = reader[PATHCOLUMN].ToString();
                                        log.DebugFormat("Found entry '{0}' including for VELDABEX search on DB level", path);
                                        path = path.Replace(fullBasePath, "");
                                        if (string.IsNullOrEmpty(_fileScope))
                                        {
                                            path = path.Replace("file:", "");
                                        }
                                        else
                                        {
                                            path = path.Replace(string.Format("file:{0}", _fileScope), "");
                                        }
                                        if (onlyFolders)
                                        {
                                            // Folder searches keep only the first path segment, so
                                            // a/b.doc becomes a, and the same folder can appear
                                            // once for each hit inside it.
                                            path = path.Split('/')[0];
                                        }

                                        // The stored score is rank times hit count, so rank 500
                                        // with 3 hits gives 1500; a value that does not parse as
                                        // an int throws, ends the loop and makes the search return
                                        // false.
                                        IndexEntry entry = new IndexEntry(path, int.Parse(reader[RANKCOLUMN].ToString()) * int.Parse(reader[HITCOLUMN].ToString()));
                                        _foundResults.Add(entry);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    log.ErrorFormat("Error reading Search Result from SEARCHSERVICE. {0}", ex);
                                    reportErrorToUser = false;
                                }
                                finally
                                {
                                    if (reader != null)
                                        reader.Close();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            log.ErrorFormat("Error executing reader for the Search Result from SEARCHSERVICE. {0}", ex);
                            reportErrorToUser = false;
                        }
                    }
                }
                return reportErrorToUser;
            }

            /// <summary>
            /// Null until the first connected Search, and afterwards the list from the latest one.
            /// </summary>
            public List<IndexEntry> Entries
            {
                get { return _foundResults; }
            }

            public void Dispose()
            {
                if (_indexSearch != null)
                    _indexSearch.Dispose();
            }
        }

        /// <summary>
        /// Holds a hit path relative to the searched base path together with its combined score;
        /// Rank returns that int score as a float.
        /// </summary>
        public class IndexEntry
        {
            private int _ranking;
            private string _entryName;

            internal IndexEntry(string entryName, int ranking)
            {
                _ranking = ranking;
                _entryName = entryName;
            }

            public string EntryName
            {
                get { return _entryName; }
            }

            public float Rank
            {
                get { return _ranking; }
            }
        }

        /// <summary>
        /// Returns without searching when the term list is null or empty or the search id is empty.
        /// The library is searched every time; documents and themes only when itemTypes contains
        /// their ItemType hash code, and themes are searched as folders. A failed step is logged
        /// and the next step still runs.
        /// </summary>
        public static void GetSearchResult(AppUser user, Guid searchId, List<string> searchValues, List<int> itemTypes)
        {
            if (searchValues == null || searchValues.Count == 0 || searchId == Guid.Empty)
            {
                return;
            }
            log.DebugFormat("Performing SEARCHSERVICE for User {0} and search_id {1}", user.FullName, searchId.ToString());
            // The same scope serves all three searches; only BasePath changes between them.
            string searchScope = VeldabexConfiguration.IndexSearch.Scope.Scope;
            using IndexSearch indexSearch = new IndexSearch(user.Mandator, searchScope);

            bool reportErrorToUser;
            List < IndexEntry > entries;
            indexSearch.BasePath = VeldabexConfiguration.IndexSearch.Library.Path;
            reportErrorToUser = indexSearch.Search(searchValues, false);
            if (reportErrorToUser)
            {
                log.Debug("Performing SEARCHSERVICE for Library elements.");
                entries = indexSearch.Entries;
                // Library hits are stored with the linked object type Library, unlike the other two
                // searches, which use their item type.
                reportErrorToUser = CreateManualSearchEntries(searchId, user, (int)LinkedObjectType.Library, entries);
                if (!reportErrorToUser)
                {
                    log.ErrorFormat("Error creating manual entries for SEARCHSERVICE results for searchId '{0}'", searchId);
                }
            }

            // search about the DOCUMENTS
            if (itemTypes.Contains(ItemType.Document.GetHashCode()))
            {
                log.Debug("Performing SEARCHSERVICE for Documents elements.");
                indexSearch.BasePath = VeldabexConfiguration.IndexSearch.Documents.Path;
                reportErrorToUser = indexSearch.Search(searchValues, false);
                if (reportErrorToUser)
                {
                    entries = indexSearch.Entries;
                    reportErrorToUser = CreateManualSearchEntries(searchId, user, ItemType.Document.GetHashCode(), entries);
                    if (!reportErrorToUser)
                    {
                        log.ErrorFormat("Error creating manual entries for SEARCHSERVICE results for searchId '{0}'", searchId);
                    }
                }
            }

            // search about the THEMES
            if (itemTypes.Contains(ItemType.Theme.GetHashCode()))
            {
                log.Debug("Performing SEARCHSERVICE for Themes elements.");
                indexSearch.BasePath = VeldabexConfiguration.IndexSearch.Themes.Path;
                reportErrorToUser = indexSearch.Search(searchValues, true);
                if (reportErrorToUser)
                { 
                    entries = indexSearch.Entries;
                    reportErrorToUser = CreateManualSearchEntries(searchId, user, ItemType.Theme.GetHashCode(), entries);
                    if (!reportErrorToUser)
                    {
                        log.ErrorFormat("Error creating manual entries for SEARCHSERVICE results for searchId '{0}'", searchId);
                    }
                }
            }
        }

        /// <summary>
        /// Sends all entries in one call as name/rank text pairs through DbUtil.Param, together
        /// with the user's language, user id and mandator id, and reports success only when the
        /// procedure returns 0. Exceptions from the call are not caught here, but the connection is
        /// closed either way.
        /// </summary>
        private static bool CreateManualSearchEntries(Guid searchId, AppUser user, int entryType, List<IndexEntry> entries)
        {
            List<SqlParameter> paListForSP = new List<SqlParameter>();
            paListForSP.Add(new SqlParameter("@language_id", user.LanguageId));
            paListForSP.Add(new SqlParameter("@search_id", searchId));
            paListForSP.Add(new SqlParameter("@user_id", user.UserId));
            paListForSP.Add(new SqlParameter("@type", entryType));
            paListForSP.Add(new SqlParameter("@mandator_id", user.MandantId));

            List<KeyValuePair<string, string>> entriesList = new List<KeyValuePair<string, string>>();
            foreach (IndexEntry ie in entries)
            {
                entriesList.Add(new KeyValuePair<string, string>(ie.EntryName, ie.Rank.ToString()));
            }
            paListForSP.Add(DbUtil.Param("@indexEntries", entriesList));

            DbAccess dbAccess = new DbAccess();

            try
            {
                DataSet rs;
                int returnValue = dbAccess.GetDataSetRows(out rs, "sp_Search90IndexCreateEntry", paListForSP);
                return returnValue == 0;
            }
            finally
            {
                dbAccess.CloseConnection();
            }
        }
    }
}
