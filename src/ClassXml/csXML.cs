/*
 * Reads and writes one object of type T as an XML file with XmlSerializer; Load assigns the result
 * through ref, and Save creates or overwrites the file.
 */
using System.Xml.Serialization;
using System.IO;

namespace ClassXml
{
    public class csXML
    {
        //読む
    　　public static void Load<T>(string filename, ref T setting)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            // FileMode.Open throws when the file is missing, which leaves setting unchanged.
            using (FileStream fs = new FileStream(filename, FileMode.Open))
            {
                setting = (T)serializer.Deserialize(fs);
            }
        }

        //書く
    　　public static void Save<T>(string filename, T setting)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                serializer.Serialize(fs, setting);
            }
        }
    }
}
