/*
 * Turns a JSON string into an object of type T. The text is encoded as UTF-8 into a memory stream,
 * which DataContractJsonSerializer reads, and the result is cast to T.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace FenteVel.JSON
{
    /// <summary>
    /// Reads JSON into [DataContract] classes.
    /// </summary>
    public static class JsonEngine
    {
        public static T Deserialize<T>(string json)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
