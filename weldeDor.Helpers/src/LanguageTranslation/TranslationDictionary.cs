/*
 * Wraps a SortedDictionary as a string-to-string translation table whose indexer falls back to the
 * key when no translation exists. It reads and writes the table as a YAML file through YamlDotNet.
 * Keys are kept sorted by the default string comparer, so enumeration, Keys, Values and the saved
 * file all follow that order.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using System.IO;
using YamlDotNet.Serialization;

namespace weldeDor.Helpers.LanguageTranslation
{
    public class TranslationDictionary : IDictionary<string, string>
    {
        private readonly SortedDictionary<string, string> m_dictionary;

        public TranslationDictionary()
        {
            m_dictionary = new SortedDictionary<string, string>();
        }

        /// <summary>
        /// Copies the given entries. A null dictionary makes the SortedDictionary constructor
        /// throw.
        /// </summary>
        public TranslationDictionary(IDictionary<string,string> dictionary)
        {
            m_dictionary = new SortedDictionary<string, string>(dictionary);
        }

        /// <summary>
        /// A read of "Cancel" with no entry returns "Cancel". A write adds or overwrites, unlike
        /// Add, which throws on an existing key.
        /// </summary>
        public string this[string key]
        {
            get
            {
                if (m_dictionary.ContainsKey(key))
                {
                    return m_dictionary[key];
                }
                return key; //nicht übersetzten Text wiedergeben
            }
            set
            {
                if (m_dictionary.ContainsKey(key))
                {
                    m_dictionary[key] = value;
                }
                else
                {
                    m_dictionary.Add(key, value);
                }
            }
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return m_dictionary.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public void Add(KeyValuePair<string, string> item)
        {
            m_dictionary.Add(item.Key, item.Value);
        }

        public void Clear()
        {
            m_dictionary.Clear();
        }

        /// <summary>
        /// True only when the key is present with an equal value.
        /// </summary>
        public bool Contains(KeyValuePair<string, string> item)
        {
            return m_dictionary.Contains(item);
        }

        public void CopyTo(KeyValuePair<string, string>[] array, int arrayIndex)
        {
            if (array == null)
            {
                throw new ArgumentNullException("CopyTo() failed:  array parameter was null");
            }

            // arrayIndex equal to array.Length passes this check but then succeeds only when the
            // dictionary is empty.
            if ((arrayIndex < 0) || (arrayIndex > array.Length))
            {
                throw new ArgumentOutOfRangeException("CopyTo() failed:  index parameter was outside the bounds of the supplied array");
            }

            // For example, a 5-slot array with arrayIndex 3 and 3 entries gives 5 - 3 = 2 < 3, so
            // it throws before anything is copied.
            if ((array.Length - arrayIndex) < this.m_dictionary.Count)
            {
                throw new ArgumentException("CopyTo() failed:  supplied array was too small");
            }
            foreach (KeyValuePair<string,string> item in m_dictionary)
            {
                array[arrayIndex++] = new KeyValuePair<string, string>(item.Key, item.Value);
            }
        }

        /// <summary>
        /// Removes by key alone; the value in item is not compared.
        /// </summary>
        public bool Remove(KeyValuePair<string, string> item)
        {
            return m_dictionary.Remove(item.Key);
        }

        public int Count { get { return m_dictionary.Count; } }
        public bool IsReadOnly { get { return false; } }

        public bool ContainsKey(string key)
        {
            return m_dictionary.ContainsKey(key);
        }

        public void Add(string key, string value)
        {
            m_dictionary.Add(key, value);
        }
        
        public bool Remove(string key)
        {
            return m_dictionary.Remove(key);
        }

        public bool TryGetValue(string key, out string value)
        {
            return m_dictionary.TryGetValue(key, out value);
        }

        /// <summary>
        /// Returns the live key collection, in sorted order.
        /// </summary>
        public ICollection<string> Keys
        {
            get { return m_dictionary.Keys; }
        }

        public ICollection<string> Values
        {
            get { return m_dictionary.Values; }
        }

        /// <summary>
        /// Writes the table as a YAML mapping of key to text, overwriting filename. Any failure is
        /// rethrown as a plain Exception that carries only the original message.
        /// </summary>
        public void Save(string filename)
        {
            try
            {
                YamlDotNet.Serialization.Serializer serializer = new YamlDotNet.Serialization.Serializer();
                File.WriteAllText(filename, serializer.Serialize(this));
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "Language Serialization Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Reads the whole file into a new TranslationDictionary. A missing file or bad YAML is
        /// rethrown the same way as in Save.
        /// </summary>
        public static TranslationDictionary Load(string filename)
        {
            try
            {
                YamlDotNet.Serialization.Deserializer deserializer = new Deserializer();
                return deserializer.Deserialize<TranslationDictionary>(File.ReadAllText(filename));
            }
            catch (Exception ex)
            {
                throw new Exception(
                    "Language Deserialization Error: " + ex.Message);
            }
        }
    }
}
