// Stands in for the Jet/OleDb provider (System.Data.OleDb with Microsoft.Jet.OLEDB.4.0), which Mono lacks:
// command parameters, which Jet binds by position, not by name.
using System.Collections;
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Date = 7
    }

    public class OleDbParameter
    {
        public string ParameterName;
        /// <summary>
        /// This stays null unless the parameter came from Add, whereas the real OleDbParameter
        /// always has a type and infers it from the value.
        /// </summary>
        public OleDbType? OleDbType;
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : IEnumerable
    {
        internal readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, Value = value };
            items.Add(parameter);
            return parameter;
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, OleDbType = oleDbType };
            items.Add(parameter);
            return parameter;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
