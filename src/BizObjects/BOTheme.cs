using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Veldabex.ConfigurationSections;
using Veldabex.DataAccess;

namespace Veldabex.BizObjects
{
    /// <summary>
    /// Themes (web-based trainings).
    /// </summary>
    public class BOTheme
    {
        /// <summary>
        /// How a theme import treats a trackable theme. Only named by IThemeManifest so far.
        /// </summary>
        public enum TrackableHandling
        {
        }

        /// <summary>
        /// The file in a theme's folder that may hold the viewer start path of the theme.
        /// </summary>
        private const string ViewerPathFile = "viewerpath.txt";

        /// <summary>
        /// The theme's row; null when there is no such theme.
        /// </summary>
        public static DataRow SelectByID(Guid themeId, int currentUserId)
        {
            DbAccess dbAccess = new DbAccess();
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@theme_id", themeId));
                DataTable table = dbAccess.GetDataSetRows("sp_GetTheme", parameters).Tables[0];
                return table.Rows.Count == 0 ? null : table.Rows[0];
            }
            finally
            {
                dbAccess.CloseConnection();
            }
        }

        /// <summary>
        /// Reads the viewer start path from the theme's folder (the Themes path of the IndexSearch section,
        /// the mandator's name, the theme's importPath); false when the theme or the file has none.
        /// </summary>
        public static bool TryGetThemeViewerPathFromFile(Guid themeId, Uri requestUrl, string applicationPath, Mandator mandator, int currentUserId, out string startUrl)
        {
            startUrl = null;
            string importPath = DbUtil.GetColumnValue<string>(SelectByID(themeId, currentUserId), "importPath", null);
            if (importPath == null)
            {
                return false;
            }

            string file = Path.Combine(VeldabexConfiguration.IndexSearch.Themes.Path, mandator.Name, importPath, ViewerPathFile);
            if (!File.Exists(file))
            {
                return false;
            }

            startUrl = File.ReadAllText(file).Trim();
            return startUrl.Length > 0;
        }
    }
}
