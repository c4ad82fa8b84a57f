// Stands in for the Jet/OleDb provider (System.Data.OleDb with Microsoft.Jet.OLEDB.4.0), which Mono lacks:
// LIKE as Jet evaluates it, case-insensitive for all letters (SQLite's own LIKE ignores case only for ASCII).
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetLike : SqliteFunction
    {
        /// <summary>
        /// x LIKE pattern calls like(pattern, x); % stands for any run of characters, _ for one character.
        /// </summary>
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull || args[1] is DBNull)
                return DBNull.Value;
            string pattern = "^" + Regex.Escape(Convert.ToString(args[0])).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(Convert.ToString(args[1]), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant) ? 1 : 0;
        }
    }
}
