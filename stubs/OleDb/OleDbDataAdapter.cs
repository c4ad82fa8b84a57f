// Stands in for the Jet/OleDb provider (System.Data.OleDb with Microsoft.Jet.OLEDB.4.0), which Mono lacks:
// fills a DataSet from a command's reader.
namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        /// <summary>
        /// Adds the result as a new table named "Table", with its columns even when no row came back.
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            using (OleDbDataReader reader = selectCommand.ExecuteReader())
            {
                DataTable table = dataSet.Tables.Add("Table");
                for (int i = 0; i < reader.FieldCount; i++)
                    table.Columns.Add(reader.GetName(i), reader.GetFieldType(i) ?? typeof(object));
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    for (int i = 0; i < values.Length; i++)
                        values[i] = reader.GetValue(i);
                    table.Rows.Add(values);
                }
                return table.Rows.Count;
            }
        }
    }
}
