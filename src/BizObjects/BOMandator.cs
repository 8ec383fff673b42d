using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Veldabex.DataAccess;

namespace Veldabex.BizObjects
{
    /// <summary>
    /// Reads mandators and their settings.
    /// </summary>
    public class BOMandator
    {
        /// <summary>
        /// The mandator with its settings; null when there is none of that id.
        /// </summary>
        public static Mandator GetMandator(Guid mandatorId)
        {
            return GetMandator(new SqlParameter("@mandator_id", mandatorId));
        }

        /// <summary>
        /// The default mandator, which holds the system-wide settings.
        /// </summary>
        public static Mandator DefaultMandator => GetMandator(new SqlParameter("@isdefault", true));

        /// <summary>
        /// The id of the mandator's organisation unit of that kind ('root' or 'notassigned'); Guid.Empty for any other kind.
        /// </summary>
        internal static Guid GetOrganisationUnitId(Guid mandatorId, string kind)
        {
            DbAccess dbAccess = new DbAccess();
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@mandator_id", mandatorId));
                parameters.Add(new SqlParameter("@kind", kind));
                DataTable table = dbAccess.GetDataSetRows("sp_GetOrganisationUnitOfKind", parameters).Tables[0];
                return table.Rows.Count == 0 ? Guid.Empty : (Guid)table.Rows[0]["id"];
            }
            finally
            {
                dbAccess.CloseConnection();
            }
        }

        private static Mandator GetMandator(SqlParameter filter)
        {
            DbAccess dbAccess = new DbAccess();
            try
            {
                DataSet ds = dbAccess.GetDataSetRows("sp_GetMandator", new List<SqlParameter> { filter });
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return null;
                }

                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@mandator_id", ds.Tables[0].Rows[0]["id"]));
                Dictionary<string, string> settings = new Dictionary<string, string>();
                foreach (DataRow row in dbAccess.GetDataSetRows("sp_GetMandatorSettings", parameters).Tables[0].Rows)
                {
                    settings[row["key"].ToString()] = row.IsNull("value") ? null : row["value"].ToString();
                }
                return new Mandator(ds.Tables[0].Rows[0], settings);
            }
            finally
            {
                dbAccess.CloseConnection();
            }
        }
    }
}
