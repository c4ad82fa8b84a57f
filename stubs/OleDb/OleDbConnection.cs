// Stands in for the Jet/OleDb provider (System.Data.OleDb with Microsoft.Jet.OLEDB.4.0), which Mono lacks:
// the connection opens the Jet connection string's Data Source as an SQLite database (Mono.Data.Sqlite).
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection sqlite;
        // Readers not closed yet; closing the connection ends them, so that the file is let go as Jet lets it go.
        internal readonly List<OleDbDataReader> openReaders = new List<OleDbDataReader>();

        public string ConnectionString { get; set; }

        /// <summary>
        /// Takes Data Source from the Jet connection string; the database password has no counterpart in SQLite and
        /// is ignored. Like Jet, opening a file that does not exist fails instead of creating an empty database.
        /// </summary>
        public void Open()
        {
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            sqlite = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = (string)jet["Data Source"], FailIfMissing = true }.ToString());
            sqlite.Open();
        }

        /// <summary>
        /// Releases the file; the same object can be opened again afterwards, as the program does.
        /// </summary>
        public void Close()
        {
            lock (openReaders)
            {
                foreach (OleDbDataReader reader in openReaders.ToArray())
                    reader.Close();
            }
            if (sqlite != null)
                sqlite.Dispose();
            sqlite = null;
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// "Tables" with OleDb's restrictions { catalog, schema, table name, table type }.
        /// </summary>
        public DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            return sqlite.GetSchema(collectionName, restrictionValues);
        }
    }
}
