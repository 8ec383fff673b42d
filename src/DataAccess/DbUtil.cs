using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Veldabex.DataAccess
{
    /// <summary>
    /// Helpers for parameters and rows.
    /// </summary>
    public static class DbUtil
    {
        /// <summary>
        /// A table-valued parameter of one uniqueidentifier column <c>id</c>.
        /// </summary>
        public static SqlParameter Param(string name, List<Guid> values)
        {
            DataTable table = new DataTable();
            table.Columns.Add("id", typeof(Guid));
            values.ForEach(value => table.Rows.Add(value));
            return new SqlParameter(name, SqlDbType.Structured) { Value = table };
        }

        /// <summary>
        /// A table-valued parameter of the pairs, in the columns <c>key</c> and <c>value</c>.
        /// </summary>
        public static SqlParameter Param(string name, List<KeyValuePair<string, string>> values)
        {
            DataTable table = new DataTable();
            table.Columns.Add("key", typeof(string));
            table.Columns.Add("value", typeof(string));
            values.ForEach(pair => table.Rows.Add(pair.Key, pair.Value));
            return new SqlParameter(name, SqlDbType.Structured) { Value = table };
        }

        /// <summary>
        /// The column's value; the default when there is no row, no such column or a NULL.
        /// </summary>
        public static T GetColumnValue<T>(DataRow row, string column, T defaultValue)
        {
            if (row == null || !row.Table.Columns.Contains(column) || row.IsNull(column))
            {
                return defaultValue;
            }
            return (T)row[column];
        }
    }
}
