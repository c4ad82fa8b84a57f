/*
 * Base for types saved as XML to a file named after the runtime type's full name plus ".xml",
 * relative to the working directory. Load<T> reads that same name back, so Save and Load pair up
 * by type.
 */
using System.Xml.Serialization;
using System.IO;

namespace ISDSLibrary
{
    public abstract class ISDSSerializer
    {

        public string Save()
        {
            string fileName = this.GetType().ToString() + ".xml";
            XmlSerializer xs = new XmlSerializer(this.GetType());
            TextWriter tw = new StreamWriter(fileName);
            xs.Serialize(tw, this);
            tw.Close();
            return fileName;
        }

        public static T Load<T>(out string fileName)
        {
            fileName = typeof(T).ToString() + ".xml";
            XmlSerializer xs = new XmlSerializer(typeof(T));
            TextReader tr = new StreamReader(fileName);
            T o = (T)xs.Deserialize(tr);
            tr.Close();
            return o;
        }
    }
}
