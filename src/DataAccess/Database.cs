using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Veldabex.DataAccess
{
    /// <summary>
    /// Facts about the database that the connection string <c>Veldabex</c> names.
    /// </summary>
    public static class Database
    {
        /// <summary>
        /// The schema version that the database holds.
        /// </summary>
        public static string DBVersion
        {
            get
            {
                DbAccess dbAccess = new DbAccess();
                try
                {
                    using (DataSet ds = dbAccess.GetDataSetRows("sp_GetDBVersion", new List<SqlParameter>()))
                    {
                        return ds.Tables[0].Rows[0]["version"].ToString();
                    }
                }
                finally
                {
                    dbAccess.CloseConnection();
                }
            }
        }
    }
}
