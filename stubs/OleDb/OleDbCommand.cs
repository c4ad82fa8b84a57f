// Stands in for the Jet/OleDb provider (System.Data.OleDb with Microsoft.Jet.OLEDB.4.0), which Mono lacks:
// a command turns the Jet SQL the program sends into SQLite's and runs it over Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        // String literals and [names] are copied unchanged; @@IDENTITY and @parameter names are translated.
        private static readonly Regex token = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]|@@IDENTITY\b|@\w+", RegexOptions.IgnoreCase);
        private static readonly Regex top = new Regex(@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s+(\d+)\s", RegexOptions.IgnoreCase);
        // ALTER TABLE t ALTER col type: widening a column (MEMO, INTEGER) needs nothing in SQLite.
        private static readonly Regex alterColumn = new Regex(@"^\s*ALTER\s+TABLE\s+\S+\s+ALTER\s", RegexOptions.IgnoreCase);

        private readonly string commandText;

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string cmdText)
        {
            commandText = cmdText;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            Connection = connection;
        }

        public int ExecuteNonQuery()
        {
            if (alterColumn.IsMatch(commandText))
                return 0;
            using (SqliteCommand command = CreateSqliteCommand())
                return command.ExecuteNonQuery();
        }

        /// <summary>
        /// First column of the first row, or null when there is no row.
        /// </summary>
        public object ExecuteScalar()
        {
            using (OleDbDataReader reader = ExecuteReader())
                return reader.Read() ? reader.GetValue(0) : null;
        }

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand command = CreateSqliteCommand();
            return new OleDbDataReader(command, command.ExecuteReader(), Connection);
        }

        /// <summary>
        /// Jet binds parameters by position: the n-th distinct @name in the SQL takes the n-th parameter added, and a
        /// name used again takes the same value. SELECT TOP n becomes LIMIT n, @@IDENTITY last_insert_rowid().
        /// </summary>
        private SqliteCommand CreateSqliteCommand()
        {
            List<string> names = new List<string>();
            string sql = token.Replace(commandText, match =>
            {
                if (match.Value[0] != '@')
                    return match.Value;
                if (match.Value.StartsWith("@@"))
                    return "last_insert_rowid()";
                int index = names.FindIndex(name => string.Equals(name, match.Value, StringComparison.OrdinalIgnoreCase));
                if (index < 0)
                {
                    index = names.Count;
                    names.Add(match.Value);
                }
                return "@p" + index;
            });
            Match topMatch = top.Match(sql);
            if (topMatch.Success)
                sql = top.Replace(sql, "$1") + " LIMIT " + topMatch.Groups[2].Value;

            if (names.Count > Parameters.items.Count)
                throw new InvalidOperationException("No value given for one or more required parameters.");
            SqliteCommand command = new SqliteCommand(sql, Connection.sqlite);
            for (int i = 0; i < names.Count; i++)
            {
                OleDbParameter parameter = Parameters.items[i];
                if (parameter.Value == null)
                    throw new InvalidOperationException("Parameter " + parameter.ParameterName + " has no default value.");
                object value = parameter.OleDbType == OleDbType.Date && !(parameter.Value is DBNull) ? Convert.ToDateTime(parameter.Value) : parameter.Value;
                command.Parameters.Add(new SqliteParameter("@p" + i, value));
            }
            return command;
        }
    }
}
