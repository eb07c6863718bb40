/*
 * Converts objects to and from JSON text with DataContractJsonSerializer, using UTF-8 on both
 * sides so a string written by SerializeJSon for a type T can be read back by DeserializeJSon for
 * the same T.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace EllaLix.JSon
{
    public static class JsonService 
    {
        public static string SerializeJSon<T>(T t)
        {
            
            MemoryStream ms = new MemoryStream();
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(T));

            var settings = new DataContractJsonSerializerSettings();

            ser.WriteObject(ms, t);

            // ToArray returns only the bytes written, so the stream's unused buffer capacity never
            // ends up in the string.
            string jsonString = Encoding.UTF8.GetString(ms.ToArray());
            ms.Close();
            return jsonString;
        }

        public static T DeserializeJSon<T>(string jsonString)
        {
            var ser = new DataContractJsonSerializer(typeof(T));
            var ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonString));

            return (T)ser.ReadObject(ms);
        }  
    }
}
