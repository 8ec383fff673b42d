/*
 * Helpers for tests that run parameterized SQL through Npgsql with the "Veldabex" connection
 * string from the config file. Every helper goes through Query, which opens a new connection for
 * each call and returns whatever rows the statement yields. CreateMandator, SetSettings,
 * RemoveSetting and CreateUser build or change the mandator, setting and user rows that the tests
 * need.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace Veldabex.Tests
{
    /// <summary>
    /// Puts test rows into the database that setup.sh made, and reads rows back.
    /// </summary>
    internal static class TestDatabase
    {
        /// <summary>
        /// Tests treat this as the default mandator. WbtPlayerTests writes its fallback player file
        /// setting to it.
        /// </summary>
        public static readonly Guid DefaultMandatorId = new Guid("00000000-0000-0000-0000-000000000001");

        /// <summary>
        /// Values bind in order to $1, $2 and so on. A statement that returns no rows, such as an
        /// INSERT without RETURNING, gives an empty table.
        /// </summary>
        public static DataTable Query(string sql, params object[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Veldabex"].ConnectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                foreach (object value in values)
                {
                    // The parameters have no names, so Npgsql binds them by position. A null value
                    // is sent as DBNull.
                    command.Parameters.Add(new NpgsqlParameter { Value = value ?? DBNull.Value });
                }
                connection.Open();
                DataTable table = new DataTable();
                // Load reads every row before the using blocks dispose the command and the
                // connection.
                table.Load(command.ExecuteReader());
                return table;
            }
        }

        /// <summary>
        /// A new mandator with a unique name, and its settings as key/value pairs.
        /// </summary>
        public static Guid CreateMandator(string namePrefix, params string[] settings)
        {
            Guid id = Guid.NewGuid();
            // The name is the prefix plus the new GUID, so repeated runs never clash on names.
            Query("INSERT INTO tblMandators (id, name) VALUES ($1, $2)", id, namePrefix + id);
            SetSettings(id, settings);
            return id;
        }

        public static void SetSettings(Guid mandatorId, params string[] settings)
        {
            // Settings come as alternating keys and values: ("A", "1", "B", "2") writes two rows.
            // An odd count makes settings[i + 1] throw IndexOutOfRangeException on the last key.
            for (int i = 0; i < settings.Length; i += 2)
            {
                // The upsert lets a setting be written again with a new value. WbtPlayerTests
                // relies on this when its constructor rewrites the default mandator's file path
                // before every test.
                Query("INSERT INTO tblMandatorSettings (mandator_id, key, value) VALUES ($1, $2, $3) ON CONFLICT (mandator_id, key) DO UPDATE SET value = EXCLUDED.value",
                    mandatorId, settings[i], settings[i + 1]);
            }
        }

        public static void RemoveSetting(Guid mandatorId, string key)
        {
            Query("DELETE FROM tblMandatorSettings WHERE mandator_id = $1 AND key = $2", mandatorId, key);
        }

        public static int CreateUser(Guid mandatorId, string logon)
        {
            // RETURNING gives the generated user id as the single cell of the result. The cast
            // assumes the column is an integer.
            return (int)Query("INSERT INTO tblUsers (logon, mandator_id) VALUES ($1, $2) RETURNING intUserCn", logon, mandatorId).Rows[0][0];
        }
    }
}
