/*
 * Dapper type handler that sends a DataTable value as an untyped table-valued parameter; parsing a
 * result back always throws NotSupportedException.
 */
using System;
using System.Data;

namespace Dapper
{
    sealed class DataTableHandler : SqlMapper.ITypeHandler
    {
        public object Parse(Type destinationType, object value)
        {
            throw new NotSupportedException();
        }

        public void SetValue(IDbDataParameter parameter, object value)
        {
            TableValuedParameter.Set(parameter, value as DataTable, null);
        }
    }
}
