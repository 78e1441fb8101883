/*
 * Reads and writes a string dictionary as an XML list of Entry key/value records through
 * XmlSerializer. Load and Save share m_fileName, so Save can be called without a name after a
 * Load. Save also forces that name to an .xml extension and stores the changed name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace weldeDor.Helpers.LanguageTranslation
{
    public class XmlDictionarySerializer : IDictionarySerializer
    {
        /// <summary>
        /// Remembers the last loaded name, so Save without an argument goes back to that file.
        /// </summary>
        private string m_fileName;

        [Serializable]
        public class Entry
        {
            public string Key;
            public string Value;

            public Entry() { }
            public Entry(string key, string value)
            {
                this.Key = key;
                this.Value = value;
            }

        }

        /// <summary>
        /// The name is stored before the file opens, so it is kept even when loading fails. Entries
        /// go in through Add, so a repeated key in the file throws for dictionary types that reject
        /// duplicates.
        /// </summary>
        public T Load<T>(string fileName) where T : IDictionary<string, string>, new()
        {
            //xml deserialisierung Init
            m_fileName = fileName;
            T dict = new T();
            using (FileStream fs = new FileStream(m_fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                dict.Clear();
                var serializer = new XmlSerializer(typeof(List<Entry>));
                List<Entry> list = ((List<Entry>)serializer.Deserialize(fs));
                foreach (var entry in list)
                {
                    dict.Add(entry.Key, entry.Value);
                }
            }
            return dict;
        }

        /// <summary>
        /// A blank fileName reuses the stored name. If neither is set, it throws.
        /// </summary>
        public void Save<T>(T dict, string fileName = null) where T : IDictionary<string, string>
        {
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                m_fileName = fileName;
            }

            if(String.IsNullOrWhiteSpace(m_fileName)) throw new Exception("No filnename defined.");
            // Stores the changed name as well, so lang/de.yml becomes lang/de.xml for this and
            // later saves.
            m_fileName = Path.ChangeExtension(m_fileName, ".xml");

            string directory = Path.GetDirectoryName(m_fileName);
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            //xml serialisierung
            using (FileStream fs = new FileStream(m_fileName, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                // FileMode.Create replaces any existing file. Entries are written in the
                // dictionary's key order.
                List<Entry> list = new List<Entry>(dict.Count);
                foreach (string key in dict.Keys)
                {
                    list.Add(new Entry(key, dict[key]));
                }
                var serializer = new XmlSerializer(typeof(List<Entry>));
                serializer.Serialize(fs, list);
            }
        }
    }
}
