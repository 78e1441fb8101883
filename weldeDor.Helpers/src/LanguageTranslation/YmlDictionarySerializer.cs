/*
 * Reads and writes a string dictionary as a YAML file through YamlDotNet, with a file name shared
 * by Load and Save. Every failure in either method is rethrown as a plain Exception that carries
 * only the original message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using YamlDotNet.Serialization;

namespace weldeDor.Helpers.LanguageTranslation
{
    public class YmlDictionarySerializer : IDictionarySerializer
    {
        private string m_fileName;

        /// <summary>
        /// Stores fileName before reading, then deserializes the whole file directly into T.
        /// </summary>
        public T Load<T>(string fileName) where T : IDictionary<string, string>, new()
        {
            //yml deserialisierung Init
            m_fileName = fileName;
            try
            {
                Deserializer deserializer = new Deserializer();
                return deserializer.Deserialize<T>(File.ReadAllText(m_fileName));
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "Deserialization Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Uses fileName when it is not blank, else the stored name, and forces a .yml extension,
        /// so lang/de.xml is written as lang/de.yml. A missing folder is created first.
        /// </summary>
        public void Save<T>(T dict, string fileName = null) where T : IDictionary<string, string>
        {
            try
            {
                if (!String.IsNullOrWhiteSpace(fileName))
                {
                    m_fileName = fileName;
                }

                // This is thrown inside the try, so it reaches the caller wrapped as
                // "Serialization Error: ...".
                if(String.IsNullOrWhiteSpace(m_fileName)) throw new Exception("No filnename defined.");
                m_fileName = Path.ChangeExtension(m_fileName, ".yml");

                string directory = Path.GetDirectoryName(m_fileName);
                if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                //yml serialisierung
                Serializer serializer = new Serializer();
                File.WriteAllText(m_fileName, serializer.Serialize(dict));
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "Serialization Error: " + ex.Message);
            }

            m_fileName = fileName;
        }
    }
}
