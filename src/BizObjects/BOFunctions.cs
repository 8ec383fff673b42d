/*
 * Reads the function list for a user role from sp_GetFunctions and turns function names into the
 * Function enum; GetFunctions throws DatabaseException on a non-zero return code and closes the
 * connection whether or not the call succeeds.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Veldabex.DataAccess;
using Veldabex.BizObjects.Exceptions;
using Veldabex.Core.Enums;


namespace Veldabex.BizObjects
{
	public class BOFunctions
	{
        public static class Columns
        {
            public static string Function = "functionName";
            public static string Category = "category";
            public static string Id = "id";
            public static string Shortcut = "shortcut";
        }

		public static DataTable GetFunctions(int userRolle)
		{
			List<SqlParameter> paramList = new List<SqlParameter>();
			// Roles of 100 or more send @type 1 and lower roles send 0: role 99 gives 0, role 100
			// gives 1.
			if (userRolle >= 100)
			{
				paramList.Add(new SqlParameter("@type", 1));
			}
			else
			{
				paramList.Add(new SqlParameter("@type", 0));
			}


			DbAccess dbAccess = new DbAccess();

			try
			{
				DataSet rs;
				int returnValue = dbAccess.GetDataSetRows(out rs, "sp_GetFunctions", paramList);
				if (returnValue != 0)
				{
					throw new DatabaseException("sp_GetFunctions", returnValue);
				}
				return rs.Tables[0];
			}
			finally
			{
				dbAccess.CloseConnection();
			}
		}
        public static Function ParseFunction(string function)
        {
            // IsDefined matches names exactly and case-sensitively, so numeric strings and other
            // casings are rejected before Parse.
            if (!Enum.IsDefined(typeof(Function), function))
            {
                throw new ArgumentOutOfRangeException(String.Format("{0} is not a valid Function name", function));
            }
            return (Function)Enum.Parse(typeof(Function), function);
        }
	}
}
