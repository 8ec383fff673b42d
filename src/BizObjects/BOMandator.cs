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
            DbAccess dbAccess = new DbAccess();
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@mandator_id", mandatorId));
                DataSet ds = dbAccess.GetDataSetRows("sp_GetMandator", parameters);
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return null;
                }

                parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@mandator_id", mandatorId));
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
