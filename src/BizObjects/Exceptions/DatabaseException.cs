using System;

namespace Veldabex.BizObjects.Exceptions
{
    /// <summary>
    /// A stored procedure returned a non-zero return code.
    /// </summary>
    public class DatabaseException : Exception
    {
        public DatabaseException(string storedProcedureName, int returnCode)
            : base(string.Format("Stored procedure {0} returned {1}", storedProcedureName, returnCode))
        {
        }
    }
}
