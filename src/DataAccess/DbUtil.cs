using System.Data;

namespace Veldabex.DataAccess
{
    /// <summary>
    /// Helpers for parameters and rows.
    /// </summary>
    public static class DbUtil
    {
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
