/*
 * Immutable record that ties an id and a table name to a main version and a sub version. Its
 * properties can be set only through the constructor.
 */
namespace Veldabex.Core.DTO
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds values for a version map entry
    /// </summary>
    [ComVisible(false)]
    public class VersionMapEntry
    {
        #region Properties (5) 

        public Guid Id { get; private set; }

        public int MainVersion { get; private set; }

        public string TableName { get; private set; }

        public int SubVersion { get; private set; }
        
        public DateTime Created { get; private set; }

        #endregion Properties 
        public VersionMapEntry(Guid id, int mainVersion, string tableName, int subVersion)
        {
            Id = id;
            MainVersion = mainVersion;
            TableName = tableName;
            SubVersion = subVersion;
            // Created takes local time from DateTime.Now, not UTC, at the moment the entry is
            // built rather than from a caller.
            Created = DateTime.Now;
        }
    }
}
