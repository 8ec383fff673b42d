using System.Data;
using System.Data.SqlClient;

namespace Dapper
{
    /// <summary>
    /// Sends a DataTable as a table-valued parameter, for <see cref="DataTableHandler"/>; Dapper keeps its own one internal.
    /// </summary>
    internal static class TableValuedParameter
    {
        internal static void Set(IDbDataParameter parameter, DataTable table, string typeName)
        {
            parameter.Value = table;
            if (parameter is SqlParameter sqlParameter)
            {
                sqlParameter.SqlDbType = SqlDbType.Structured;
                if (!string.IsNullOrEmpty(typeName))
                {
                    sqlParameter.TypeName = typeName;
                }
            }
        }
    }
}
