// Stands in for the Jet/OleDb provider (System.Data.OleDb with Microsoft.Jet.OLEDB.4.0), which Mono lacks:
// a reader over Mono.Data.Sqlite that gives values and column names as Jet does.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteCommand command;
        private readonly SqliteDataReader reader;
        private readonly OleDbConnection connection;
        private readonly string[] names;

        /// <summary>
        /// Jet names a column that occurs more than once in the result (ID in SELECT * over a join) by its table,
        /// "ISDSOtherInfo.ID"; all other columns keep their plain names.
        /// </summary>
        internal OleDbDataReader(SqliteCommand command, SqliteDataReader reader, OleDbConnection connection)
        {
            this.command = command;
            this.reader = reader;
            this.connection = connection;
            lock (connection.openReaders)
                connection.openReaders.Add(this);
            names = new string[reader.FieldCount];
            DataTable schema = null;
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = reader.GetName(i);
                for (int j = 0; j < names.Length; j++)
                {
                    if (j != i && string.Equals(reader.GetName(j), names[i], StringComparison.OrdinalIgnoreCase))
                    {
                        schema = schema ?? reader.GetSchemaTable();
                        names[i] = schema.Rows[i]["BaseTableName"] + "." + names[i];
                        break;
                    }
                }
            }
        }

        public object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
            command.Dispose();
            lock (connection.openReaders)
                connection.openReaders.Remove(this);
        }

        public void Dispose()
        {
            Close();
        }

        internal int FieldCount
        {
            get { return names.Length; }
        }

        internal string GetName(int i)
        {
            return names[i];
        }

        internal int GetOrdinal(string name)
        {
            int i = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0)
                throw new IndexOutOfRangeException(name);
            return i;
        }

        /// <summary>
        /// Jet's type of a column from its declared type; null for a computed column.
        /// </summary>
        internal Type GetFieldType(int i)
        {
            string declared = (reader.GetDataTypeName(i) ?? "").ToUpperInvariant();
            if (declared.StartsWith("BIT"))
                return typeof(bool);
            if (declared.StartsWith("BYTE"))
                return typeof(byte);
            if (declared.Contains("INT"))
                return typeof(int);
            if (declared.StartsWith("DATE"))
                return typeof(DateTime);
            if (declared.StartsWith("TEXT") || declared.StartsWith("MEMO") || declared.Contains("CHAR"))
                return typeof(string);
            return null;
        }

        /// <summary>
        /// YESNO reads as bool, BYTE as byte, whole numbers as Int32 (Jet's Long, also for COUNT and @@IDENTITY),
        /// DATETIME as DateTime, NULL as DBNull.
        /// </summary>
        internal object GetValue(int i)
        {
            object value = reader.GetValue(i);
            Type type = GetFieldType(i);
            if (value is DBNull)
                return value;
            if (type != null)
                return Convert.ChangeType(value, type, Globalization.CultureInfo.InvariantCulture);
            return value is long ? (object)Convert.ToInt32(value) : value;
        }
    }
}
