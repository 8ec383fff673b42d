using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Veldabex.BizObjects;
using Veldabex.BizObjects.Exceptions;
using Veldabex.DataAccess;

namespace Veldabex.BizObjects
{
    /// <summary>
    /// Business logic for mail bursts.
    /// </summary>
    public class BOMailBurst
    {
        /// <summary>
        /// The integer values are sent as the sort order to the stored procedure. Members keep the
        /// Asc-then-Desc pairing that DetermineSortSpec relies on.
        /// </summary>
        [Serializable]
        public enum SortSpec
        {
            SubjectAsc,
            SubjectDesc,
            DateToSendAsc,
            DateToSendDesc,
            TemplateCodeKeyAsc,
            TemplateCodeKeyDesc,
            GeneratorCodeKeyAsc,
            GeneratorCodeKeyDesc
        }

        /// <summary>
        /// Maps a column caption key and the text "desc" to a sort order. A null caption always
        /// yields SubjectAsc, whatever ascDesc holds. An unknown caption keeps SubjectAsc but can
        /// still be flipped to SubjectDesc.
        /// </summary>
        public static BOMailBurst.SortSpec DetermineSortSpec(string caption, string ascDesc)
        {
            BOMailBurst.SortSpec sortSpec = SortSpec.SubjectAsc;

            if (caption != null)
            {
                switch (caption)
                {
                    case ":AdminTool.MailBursts.Caption.Subject":
                        sortSpec = BOMailBurst.SortSpec.SubjectAsc; break;
                    case ":AdminTool.MailBursts.Caption.DateToSend":
                        sortSpec = BOMailBurst.SortSpec.DateToSendAsc; break;
                    case ":AdminTool.MailBursts.Caption.TemplateCodeKey":
                        sortSpec = BOMailBurst.SortSpec.TemplateCodeKeyAsc; break;
                    case ":AdminTool.MailBursts.Caption.GeneratorCodeKey":
                        sortSpec = BOMailBurst.SortSpec.GeneratorCodeKeyAsc; break;
                }

                // The comparison is ordinal and case-sensitive, so only the exact text "desc"
                // gives a descending order.
                if (ascDesc.Equals("desc"))
                {
                    // Each descending member must sit directly after its ascending member, so
                    // adding one maps SubjectAsc (0) to SubjectDesc (1) and DateToSendAsc (2) to
                    // DateToSendDesc (3).
                    sortSpec = sortSpec + 1; // specify descending order, uses the fact that enums are internally represented as integers. Requirement: enums must be inserted in correct sequence!
                }
            }

            return sortSpec;
        }

        /// <summary>
        /// Register a mail burst (which is basically sheduling a document to be send later on by e-mail)
        /// </summary>
        /// <param name="template_codekey">Codekey of the XSL template to be applied on the next parameter. Specify null to not apply a template.</param>
        /// <param name="generator_codekey">Codekey of the data file (xml) generator to be applied on the next parameter. Specify null to not use a generator.</param>
        /// <param name="body">The body for the mail. May contain parameters enclosed in dollar signs ($) or at-signs (@). A dollar-sign will only be resolved by a generator when applying application-level templates. Note: a $param element that could be replaced at the application level will never be replaced at the multitenant level, thus ultimately resulting into an "unknown parameter" error.</param>
        /// <param name="attachmentFileName">Specify null to not attach a file.</param>
        /// <param name="dateToSend">The UTC date to send the mail.</param>
        /// <param name="keepForArchive">If true then move e-mail to a specified folder instead of deleting it.</param>
        /// <param name="context_id">Optional e.g. user_id</param>
        /// <returns>The identifier of the database record stored.</returns>
        public static Guid RegisterMailBurst(Guid mandator_id, string template_codekey, string generator_codekey,
            string subject, string body, string attachmentFileName, DateTime? dateToSend, bool keepForArchive, Guid? context_id)
        {
            // Optional arguments that are null are left out of the list entirely, so the stored
            // procedure falls back to its own defaults for them.
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(new SqlParameter("@mandator_id", mandator_id));
            if (template_codekey != null)
                param.Add(new SqlParameter("@template_codekey", template_codekey));
            if (generator_codekey != null)
                param.Add(new SqlParameter("@generator_codekey", generator_codekey));
            if (subject != null)
                param.Add(new SqlParameter("@subject", subject));
            if (body != null)
                param.Add(new SqlParameter("@body", body));
            if (attachmentFileName != null)
                param.Add(new SqlParameter("@attachmentFileName", attachmentFileName));
            if (dateToSend != null)
                param.Add(new SqlParameter("@dateToSend", dateToSend));
            // The flag is passed as a byte, 1 or 0, not as a bool.
            param.Add(new SqlParameter("@keepForArchive", keepForArchive ? (byte)1 : (byte)0));
            if (context_id != null)
                param.Add(new SqlParameter("@context_id", context_id));

            DbAccess dbAccess = new DbAccess();
            DataSet dataSet = null;

            try
            {
                int sqlResult = dbAccess.GetDataSetRows(out dataSet, "sp_RegisterMailBurst", param);

                // Any non-zero return code from the procedure is treated as failure and raised
                // before the result set is read.
                if (sqlResult != 0)
                {
                    throw new DatabaseException("sp_RegisterMailBurst", sqlResult);
                }

                // When no table comes back, the method falls through and returns Guid.Empty rather
                // than throwing.
                if ((dataSet != null) && (dataSet.Tables.Count > 0))
                {
                    // Return the new record identifier
                    return (Guid)dataSet.Tables[0].Rows[0]["Identifier"];
                }
            }

            finally
            {
                // Runs on success, on return and on exception, so the connection is closed on
                // every path.
                if (dataSet != null)
                {
                    dataSet.Dispose();
                }

                dbAccess.CloseConnection();
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Lists the mail bursts of one tenant, one page at a time. A cursorPos of -1 and a
        /// maxRecords of null or -1 are sent as SQL NULL. maxRecordsInDatabase goes in as input and
        /// comes back holding the total count reported by the procedure.
        /// </summary>
        public static DataTable GetMailBursts(Guid mandator_id, SortSpec sortSpec, int cursorPos, int? maxRecords, ref int maxRecordsInDatabase,
            string template_codekey_query, string generator_codekey_query, string subject_query, Guid? context_id_query)
        {
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(new SqlParameter("@mandator_id", mandator_id));

            param.Add(new SqlParameter("@sortOrder", (int)sortSpec));

            // A typed parameter with no value is sent as NULL, so -1 means no cursor position.
            param.Add(cursorPos != -1 ? new SqlParameter("@cursorPos", cursorPos) : new SqlParameter("@cursorPos", SqlDbType.Int));  // Specify null

            // Both null and -1 become NULL here, which requests all records.
            param.Add(maxRecords.HasValue && maxRecords != -1 ? new SqlParameter("@recordsPerPage", maxRecords) : new SqlParameter("@recordsPerPage", SqlDbType.Int));  // Specify null to retrieve ALL records

            SqlParameter recordsInDatabase = new SqlParameter("@recordsInDatabase", maxRecordsInDatabase);
            // InputOutput lets the procedure overwrite the caller's value with the total row
            // count, read back after execution.
            recordsInDatabase.Direction = ParameterDirection.InputOutput;
            param.Add(recordsInDatabase); // Will retrieve total count

            // Each filter that is not given is still sent as a typed NULL, because these
            // parameters are always declared, unlike in RegisterMailBurst.
            param.Add(template_codekey_query != null ? new SqlParameter("@template_codekey_query", template_codekey_query) : new SqlParameter("@template_codekey_query", SqlDbType.VarChar));
            param.Add(generator_codekey_query != null ? new SqlParameter("@generator_codekey_query", generator_codekey_query) : new SqlParameter("@generator_codekey_query", SqlDbType.VarChar));
            param.Add(subject_query != null ? new SqlParameter("@subject_query", subject_query) : new SqlParameter("@subject_query", SqlDbType.VarChar));
            param.Add(context_id_query != null ? new SqlParameter("@context_id_query", context_id_query) : new SqlParameter("@context_id_query", SqlDbType.UniqueIdentifier));

            DbAccess dbAccess = new DbAccess();
            DataSet dataSet = null;

            try
            {
                int sqlResult = dbAccess.GetDataSetRows(out dataSet, "sp_GetMailBursts", param);

                if (sqlResult != 0)
                {
                    throw new DatabaseException("sp_GetMailBursts", sqlResult);
                }

                // The output value is only available after the command has run. It is parsed from
                // its text form, so a NULL value makes int.Parse throw.
                maxRecordsInDatabase = int.Parse(recordsInDatabase.Value.ToString());

                if ((dataSet != null) && (dataSet.Tables.Count > 0))
                {
                    return dataSet.Tables[0];
                }
            }

            finally
            {
                if (dataSet != null)
                {
                    dataSet.Dispose();
                }

                dbAccess.CloseConnection();
            }

            return null;
        }

        /// <summary>
        /// Fetches one mail burst by its identifier. Returns null when no row is returned.
        /// </summary>
        public static DataRow GetMailBurst(Guid mailBurst_id)
        {
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(new SqlParameter("@mailBurst_id", mailBurst_id));

            DbAccess dbAccess = new DbAccess();
            DataSet dataSet = null;

            try
            {
                int sqlResult = dbAccess.GetDataSetRows(out dataSet, "sp_GetMailBurst", param);

                if (sqlResult != 0)
                {
                    throw new DatabaseException("sp_GetMailBurst", sqlResult);
                }

                if ((dataSet != null) && (dataSet.Tables.Count > 0) && (dataSet.Tables[0].Rows.Count > 0))
                {
                    return dataSet.Tables[0].Rows[0];
                }
            }

            finally
            {
                if (dataSet != null)
                {
                    dataSet.Dispose();
                }

                dbAccess.CloseConnection();
            }

            return null;
        }

        /// <summary>
        /// Get the mail messages that correspond to the specified context_id.
        /// </summary>
        public static DataTable GetMailMessages(Guid context_id)
        {
            List<SqlParameter> param = new List<SqlParameter>();
            param.Add(new SqlParameter("@context_id", context_id));

            DbAccess dbAccess = new DbAccess();
            DataSet dataSet = null;

            try
            {
                int sqlResult = dbAccess.GetDataSetRows(out dataSet, "sp_GetMailMessages", param);

                if (sqlResult != 0)
                {
                    throw new DatabaseException("sp_GetMailMessages", sqlResult);
                }

                if ((dataSet != null) && (dataSet.Tables.Count > 0))
                {
                    return dataSet.Tables[0];
                }
            }

            finally
            {
                if (dataSet != null)
                {
                    dataSet.Dispose();
                }

                dbAccess.CloseConnection();
            }

            return null;
        }
    }
}
