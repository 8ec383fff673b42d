using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text.Json;
using Npgsql;
using NpgsqlTypes;

namespace Veldabex.DataAccess
{
    /// <summary>
    /// Runs the platform's stored procedures, which are PostgreSQL functions of the same name, on the
    /// database of the connection string <c>Veldabex</c> in the running program's config file.
    /// A procedure is called as <c>SELECT * FROM sp_name(p1 => @p1, ...)</c> with one argument for each
    /// InputOutput parameter and each Input parameter that has a value; its rows are the result set. An Output or InputOutput parameter
    /// gets the value of the column of its name in the first row, and the return code is the first
    /// row's <c>returnvalue</c> column where there is one, else 0. A procedure that returns output values
    /// beside rows, which may be none, returns one row: its output values, and in column <c>resultset</c> a
    /// cursor over its rows, which are then the result set.
    /// </summary>
    public class DbAccess : IDisposable
    {
        private readonly DbConnection _connection;
        private DbTransaction _transaction;
        private readonly bool _ownsConnection;
        private DbDataReader _reader;

        public DbAccess()
        {
            _connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Veldabex"].ConnectionString);
            _ownsConnection = true;
        }

        /// <summary>
        /// Runs on the caller's connection and transaction, which the caller closes.
        /// </summary>
        public DbAccess(DbConnection connection, DbTransaction transaction)
        {
            _connection = connection;
            _transaction = transaction;
        }

        /// <summary>
        /// Fills the procedure's rows into <paramref name="ds"/> and returns its return code.
        /// </summary>
        public int GetDataSetRows(out DataSet ds, string storedProcedure, List<SqlParameter> parameters)
        {
            ds = GetDataSetRows(storedProcedure, parameters);
            return ReturnValue(ds.Tables[0]);
        }

        public DataSet GetDataSetRows(string storedProcedure, List<SqlParameter> parameters)
        {
            // A cursor comes only with output values and lives as long as its transaction, so a call with
            // output parameters and without the caller's transaction has its own.
            bool ownTransaction = _transaction == null && parameters.Any(p => p.Direction != ParameterDirection.Input);
            if (ownTransaction)
            {
                OpenConnection();
                _transaction = _connection.BeginTransaction();
            }
            try
            {
                DataSet ds = Fill(CreateCommand(storedProcedure, parameters));
                SetOutputValues(parameters, ds.Tables[0]);
                if (ds.Tables[0].Columns.Contains("resultset"))
                {
                    ds = Fill(CreateCommand(string.Format("FETCH ALL FROM \"{0}\"", ds.Tables[0].Rows[0]["resultset"])));
                }
                if (ownTransaction)
                {
                    _transaction.Commit();
                }
                return ds;
            }
            finally
            {
                if (ownTransaction)
                {
                    _transaction.Dispose();
                    _transaction = null;
                }
            }
        }

        /// <summary>
        /// Runs the SQL text as it is.
        /// </summary>
        public DataSet GetDataSetRows(string sqlText)
        {
            return Fill(CreateCommand(sqlText));
        }

        /// <summary>
        /// Runs the procedure and returns its return code.
        /// </summary>
        public int Execute(string storedProcedure, List<SqlParameter> parameters)
        {
            using (DataSet ds = GetDataSetRows(storedProcedure, parameters))
            {
                return ReturnValue(ds.Tables[0]);
            }
        }

        /// <summary>
        /// A reader over the procedure's rows; it stays open until <see cref="CloseConnection"/>.
        /// </summary>
        public IDataReader GetDataRows(string storedProcedure, List<SqlParameter> parameters)
        {
            _reader = CreateCommand(storedProcedure, parameters).ExecuteReader();
            return _reader;
        }

        public void CloseConnection()
        {
            _reader?.Dispose();
            _reader = null;
            if (_ownsConnection)
            {
                _connection.Close();
            }
        }

        public void Dispose()
        {
            CloseConnection();
        }

        private DbCommand CreateCommand(string storedProcedure, List<SqlParameter> parameters)
        {
            // As SQL Server does, an Input parameter whose Value is null (not DBNull) is not supplied, so its DEFAULT applies.
            List<SqlParameter> arguments = parameters.Where(p => (p.Direction == ParameterDirection.Input && p.Value != null) || p.Direction == ParameterDirection.InputOutput).ToList();
            DbCommand command = CreateCommand(string.Format("SELECT * FROM {0}({1})", storedProcedure,
                string.Join(", ", arguments.Select(p => string.Format("{0} => @{0}", p.ParameterName.TrimStart('@'))))));
            foreach (SqlParameter parameter in arguments)
            {
                command.Parameters.Add(ToNpgsqlParameter(parameter));
            }
            return command;
        }

        private DbCommand CreateCommand(string sqlText)
        {
            OpenConnection();
            DbCommand command = _connection.CreateCommand();
            command.CommandText = sqlText;
            command.Transaction = _transaction;
            return command;
        }

        private void OpenConnection()
        {
            if (_connection.State != ConnectionState.Open)
            {
                _connection.Open();
            }
        }

        private static NpgsqlParameter ToNpgsqlParameter(SqlParameter parameter)
        {
            NpgsqlParameter result = new NpgsqlParameter { ParameterName = parameter.ParameterName.TrimStart('@') };
            object value = parameter.Value;
            if (parameter.SqlDbType == SqlDbType.Structured && value is DataTable table)
            {
                // A table-valued parameter arrives as a json array of row objects.
                result.NpgsqlDbType = NpgsqlDbType.Json;
                value = JsonSerializer.Serialize(table.Rows.Cast<DataRow>()
                    .Select(row => table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => row.IsNull(c) ? null : row[c])));
            }
            else if (value is Enum)
            {
                value = Convert.ToInt32(value);
            }
            result.Value = value ?? DBNull.Value;
            return result;
        }

        private static DataSet Fill(DbCommand command)
        {
            using (command)
            using (DbDataAdapter adapter = NpgsqlFactory.Instance.CreateDataAdapter())
            {
                adapter.SelectCommand = command;
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
        }

        private static void SetOutputValues(List<SqlParameter> parameters, DataTable table)
        {
            if (table.Rows.Count == 0)
            {
                return;
            }
            foreach (SqlParameter parameter in parameters.Where(p => p.Direction != ParameterDirection.Input))
            {
                string column = parameter.ParameterName.TrimStart('@');
                if (table.Columns.Contains(column))
                {
                    parameter.Value = table.Rows[0][column];
                }
            }
        }

        private static int ReturnValue(DataTable table)
        {
            return table.Columns.Contains("returnvalue") && table.Rows.Count > 0 && !table.Rows[0].IsNull("returnvalue")
                ? Convert.ToInt32(table.Rows[0]["returnvalue"])
                : 0;
        }
    }
}
