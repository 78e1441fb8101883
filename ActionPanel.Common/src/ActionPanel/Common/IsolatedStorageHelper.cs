using System.IO;
using System.Xml.Serialization;

namespace ActionPanel.Common
{
    /// <summary>
    /// Useful extension methods for settings persistence
    /// </summary>
    public static class IsolatedStorageHelper
    {
        /// <summary>
        /// Serialize current object into XML string
        /// </summary>
        /// <typeparam name="T">Type of our object</typeparam>
        /// <param name="toSerialize">Current object</param>
        /// <returns>XML string</returns>
        public static string XmlSerialize<T>(this T toSerialize)
        {
            // Uses the runtime type like Extensions.Serialize; a null argument throws.
            var xmlSerializer = new XmlSerializer(toSerialize.GetType());

            using (StringWriter textWriter = new StringWriter())
            {
                xmlSerializer.Serialize(textWriter, toSerialize);
                return textWriter.ToString();
            }
        }

        /// <summary>
        /// Deserialize XML into an object
        /// </summary>
        /// <typeparam name="T">Type of the deserialized object</typeparam>
        /// <param name="reader">Reader providing the XML</param>
        /// <param name="deserializedObject">Deserialized object</param>
        /// <remarks>The object type T must be known at compile time.</remarks>
        public static void XmlDeserialize<T>(StreamReader reader, out T deserializedObject) where T : class
        {
            var xmlSerializer = new XmlSerializer(typeof(T));
            deserializedObject = (T)xmlSerializer.Deserialize(reader);
        }
    }
}
