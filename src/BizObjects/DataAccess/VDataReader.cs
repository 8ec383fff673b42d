/* 	Zentrale Klasse zum Lesen von Tabellen daten.
*/
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.Common;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace Veldabex.BizObjects.DataAccess {
    /// <summary>
    /// VDataReader ist ein IDataReader der von dieser Anwendung verwendet wird.
    /// Zugriff auf einzelne Werten nach Feldname ist möglich.
    /// 
    /// Jeder Methode gibt es mit einem zusätzlichen Default Parameter.
    /// Ist der Wert in der Datenbank null, dann wird Default zurück gegeben.
    /// </summary>
    internal class VDataReader : IDataReader {
        #region fields
        /// <summary>
        /// Maps each column name to its ordinal and is built once in the constructor; lookups use
        /// the Hashtable's default comparer, so names must match in case.
        /// </summary>
        protected IDictionary fields;
        /// <summary>
        /// Wrapped reader that every IDataReader member forwards to; this class keeps no row data
        /// of its own.
        /// </summary>
        protected IDataReader reader;
        #endregion
        #region constructor
        /// <summary>
        /// Only the schema is read here, so the wrapped reader need not be positioned on a row yet.
        /// A duplicate column name makes Hashtable.Add throw ArgumentException, and the map is not
        /// rebuilt when a later result set has other columns.
        /// </summary>
        public VDataReader(IDataReader reader) {
            this.reader = reader;
            fields      = new Hashtable(reader.FieldCount);
            for(int i = 0; i < reader.FieldCount; i++) {
                string name = reader.GetName(i);
                fields.Add(name, reader.GetOrdinal(name)); // erstelle hash table
            }
        }
        #endregion
        #region VDataReader methods
        /// <summary>
        /// The named getters share one pattern: resolve the ordinal through getFieldID, return the
        /// caller's default when the column holds DBNull, and otherwise call the matching ordinal
        /// getter, which forwards to the wrapped reader.
        /// </summary>
        public string GetString(string fieldName, string defaultValue) {
            int fieldID = getFieldID(fieldName);
            if (IsDBNull(fieldID)) return defaultValue;
            else
                return this.GetString(fieldID);
        }

        public Guid GetGuid(string fieldName, Guid defaultValue) {
            int fieldID = getFieldID(fieldName);
            if (IsDBNull(fieldID)) return defaultValue;
            else
                return this.GetGuid(fieldID);
        }

        public DateTime GetDateTime(string fieldName, DateTime defaultValue) {
            int fieldID = getFieldID(fieldName);
            if (IsDBNull(fieldID)) return defaultValue;
            else
                return this.GetDateTime(fieldID);
        }

        public int GetInt32(string fieldName, int defaultValue) {
            int fieldID = getFieldID(fieldName);
            if (IsDBNull(fieldID)) return defaultValue;
            else
                return this.GetInt32(fieldID);
        }
        public double GetDouble(string fieldName, double defaultValue) {
            int fieldID = getFieldID(fieldName);
            if (IsDBNull(fieldID)) return defaultValue;
            else
                return this.GetDouble(fieldID);
        }
        public Int64 GetInt64(string fieldName, Int64 defaultValue) {
            int fieldID = getFieldID(fieldName);
            if (IsDBNull(fieldID)) return defaultValue;
            else
                return this.GetInt64(fieldID);
        }
        /// <summary>
        /// Unterstützt BOOL und NUMBER
        /// </summary>
        /// <param name="defaultValue">wird benützt falls das Feld null ist</param>
        public bool GetBoolean(string fieldName, bool defaultValue) {
            // The null check comes before the type check, so a null column returns the default
            // even when its type is neither BOOL nor NUMBER.
            int fieldID = getFieldID(fieldName);
            if(IsDBNull(fieldID)) return defaultValue;
            else {
                string dataTypeName = this.GetDataTypeName(fieldID);
                // The provider's type name is upper-cased before comparing, so bool or Bool also
                // match.
                if(dataTypeName.ToUpper().Equals("BOOL"))
                    return this.GetBoolean(fieldID);
                // For NUMBER columns only exactly 1 counts as true, so 0, 2 and -1 all give false,
                // and GetInt32 must be able to read the column.
                if(dataTypeName.ToUpper().Equals("NUMBER"))
                    return this.GetInt32(fieldID) == 1;
                // Any other type name throws; for example, a VARCHAR column holding 'true' is
                // rejected rather than parsed.
                throw new ArgumentException(dataTypeName + " not supported!");
            }
        }
        private int getFieldID(string fieldName) {
            // An unknown name throws ArgumentException listing every known column in no fixed
            // order, each followed by a comma and space, e.g. Unknown fieldname: X not in {ID,
            // NAME, }.
            if(!fields.Contains(fieldName)) {
                StringBuilder sb = new StringBuilder();
                System.Collections.IEnumerator e = fields.Keys.GetEnumerator();
                while(e.MoveNext()) {
                    sb.Append(e.Current).Append(", ");
                } 
                throw new ArgumentException("Unknown fieldname: " + fieldName + " not in {" + sb.ToString() + "}");
            }
            // The stored ordinal is boxed in the Hashtable, so it is unboxed back to int.
            return (int)fields[fieldName];
        }
        #endregion
        #region implementation of IDataReader 
        #region DataReader only methods
        /// <summary>
        /// From here on each member simply forwards to the wrapped reader without using the name
        /// map.
        /// </summary>
        public int RecordsAffected {
            get {return reader.RecordsAffected;}
        }
        public bool IsClosed {
            get {return reader.IsClosed;}
        }
        public bool NextResult() {
            return reader.NextResult();
        }
        /// <summary>
        /// Closing and disposing act on the wrapped reader only; the name map is left as it is.
        /// </summary>
        public void Close() {
            reader.Close();
        }
        public bool Read() {
            return reader.Read();
        }
        public int Depth {
            get {return reader.Depth;}
        }
        public DataTable GetSchemaTable() {
            return reader.GetSchemaTable();
        }            
        public void Dispose() {
            reader.Dispose();
        }
        #endregion
        #region DataRecord only methods
        public int GetInt32(int i) {
            return reader.GetInt32(i);
        }
        /// <summary>
        /// The string indexer asks the wrapped reader directly, not the name map, so an unknown
        /// name does not produce the column-listing message of getFieldID.
        /// </summary>
        public object this[string name] {
            get { return ((IDataRecord)reader)[name];}
        }
        /// <summary>
        /// Implemented explicitly, so the ordinal indexer is only reachable through an IDataRecord
        /// or IDataReader reference.
        /// </summary>
        object IDataRecord.this[int i] {
            get { return ((IDataRecord)reader)[i];}
        }
        #endregion
        #region methods defined in both interfaces
        public object GetValue(int i) {
            return reader.GetValue(i);
        }
        /// <summary>
        /// Used by every named getter to decide between the caller's default and the real value.
        /// </summary>
        public bool IsDBNull(int i) {
            return reader.IsDBNull(i);
        }
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) {
            return reader.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
        }
        public byte GetByte(int i) {
            return reader.GetByte(i);
        }
        public Type GetFieldType(int i) {
            return reader.GetFieldType(i);
        }
        public decimal GetDecimal(int i) {
            return reader.GetDecimal(i);
        }
        public int GetValues(object[] values) {
            return reader.GetValues(values);
        }
        public string GetName(int i) {
            return reader.GetName(i);
        }
        public int FieldCount {
            get { return reader.FieldCount;}
        }
        public Int64 GetInt64(int i) {
            return reader.GetInt64(i);
        }
        public double GetDouble(int i) {
            return reader.GetDouble(i);
        }
        public bool GetBoolean(int i) {
            return reader.GetBoolean(i);
        }
        public Guid GetGuid(int i) {
            return reader.GetGuid(i);
        }
        public DateTime GetDateTime(int i) {
            return reader.GetDateTime(i);
        }
        /// <summary>
        /// Forwards to the wrapped reader rather than the name map, so its name matching is
        /// whatever the provider applies.
        /// </summary>
        public int GetOrdinal(string name) {
            return reader.GetOrdinal(name);
        }
        public string GetDataTypeName(int i) {
            return reader.GetDataTypeName(i);
        }
        public float GetFloat(int i) {
            return reader.GetFloat(i);
        }
        public IDataReader GetData(int i) {
            return reader.GetData(i);
        }
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) {
            return reader.GetChars(i, fieldoffset, buffer, bufferoffset, length);
        }
        public string GetString(int i) {
            return reader.GetString(i);
        }
        public char GetChar(int i) {
            return reader.GetChar(i);
        }
        public Int16 GetInt16(int i) {
            return reader.GetInt16(i);
        }
        #endregion
        #endregion
    } // end class VDataReader
} // namespace Veldabex.BizObjects.DataAccess
