/*
 * Turns one split input line into a target group's data, name and optional manager user. The
 * manager's numeric user id is resolved through a stored procedure while the object is
 * constructed. Fields one to three are required and the fourth is the manager logon. The name
 * joins field two, with spaces turned to underscores, and field three, with dots turned to
 * underscores; "Sales Team" and "v1.2" give "Sales_Team_v1_2". ClassMain reads the properties to
 * decide on manager assignment.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using Veldabex.DataAccess;

namespace ImportTargetGroups
{
    class ImportTargetGroup
    {
        private int _TargetGroupManagerUser = 0;
        private String _TargetGroupData = string.Empty;
        private String _TargetGroupName = string.Empty;
        private String _User = string.Empty;


        public ImportTargetGroup(String CSVLine, char SplitChar, Guid MandantId)
        {
            // A plain Split with no quote handling, so a separator inside quotes still splits the
            // field; fewer than three parts throw.
            String[] parts = CSVLine.Split(SplitChar);
            if (parts.Length < 3)
            {
                throw new Exception(String.Format("illegal line detected: '{0}'", CSVLine));
            }

            _TargetGroupData = Helper.RemoveQuotationMarks(parts[0]);

            _TargetGroupName = Helper.RemoveQuotationMarks(parts[1]).Replace(" ", "_") + "_" + Helper.RemoveQuotationMarks(parts[2]).Replace(".", "_");


            // The user column is read only when there are exactly four parts; lines with five or
            // more parts get no manager.
            if (parts.Length == 4)
            {
                String user = Helper.RemoveQuotationMarks(parts[3]);

                if (!user.Trim().Equals(String.Empty))
                {
                    _User = user;
                    _TargetGroupManagerUser = determineUserId(user, MandantId);
                }
            }
        }


        /// <summary>
        /// Calls sp_GetUserData with creation switched off and a null new-user mandator. It returns
        /// intUserCn from the first row only when the call returns 0 and a row exists, otherwise
        /// -1. The finally block closes the connection even when the call throws.
        /// </summary>
        private int determineUserId(String PNRNr, Guid MandantId)
        {
            int result = -1;

            DbAccess dbAccess = new DbAccess();
            DataSet ds = null;

            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@logon", PNRNr));
                parameters.Add(new SqlParameter("@mandator_id", MandantId));
                SqlParameter createIfNotExists = new SqlParameter("@createifnotexists", SqlDbType.Int);
                createIfNotExists.Value = 0;
                parameters.Add(createIfNotExists);
                SqlParameter newUserMandatorID = new SqlParameter("@newUsermandator_id", SqlDbType.UniqueIdentifier);
                newUserMandatorID.Value = DBNull.Value;
                parameters.Add(newUserMandatorID);
                SqlParameter output = new SqlParameter("@intOutput", SqlDbType.Int);
                output.Direction = ParameterDirection.Output;
                parameters.Add(output);

                if (dbAccess.GetDataSetRows(out ds, "sp_GetUserData", parameters) == 0 && ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    result = int.Parse(ds.Tables[0].Rows[0]["intUserCn"].ToString());
                }
            }
            finally
            {
                if (ds != null)
                {
                    ds.Dispose();
                }
                ds = null;
                dbAccess.CloseConnection();
            }

            return result;
        }


        public String TargetGroupData
        {
            get
            {
                return _TargetGroupData;
            }
        }

        public String User
        {
            get
            {
                return _User;
            }
        }

        public int TargetGroupManagerUser
        {
            get
            {
                return _TargetGroupManagerUser;
            }
        }

        public bool UserExists
        {
            get
            {
                // False for -1 (user not found) and for 0 (no user column), so only real ids
                // count.
                return _TargetGroupManagerUser > 0;
            }
        }

        public bool HasTargetgroupManager
        {
            get
            {
                // Can be true while UserExists is false, which ClassMain logs as a missing user.
                return !User.Trim().Equals(String.Empty);
            }
        }

        /// <summary>
        /// An overload taking a prefix, not an override of object.ToString.
        /// </summary>
        public String ToString(String Prefix)
        {
            return Prefix + _TargetGroupName;
        }
    }
}
