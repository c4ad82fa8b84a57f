/*
 * Doubles each single quote, so it's becomes it''s; null gives an empty string.
 */
namespace ISDSLibrary
{
    public class SqlInjection
    {
        public static string ProtectAgainstSqlInjection(string s)
        {
            if (s != null) return s.Replace("'", "''");
            else return string.Empty;
        }
    }
}
