/*
 * Holds translation strings in a key-to-text map and looks them up by upper-cased key.
 * TranslationDictionary wraps a private Dictionary and changes only the indexer: reading a missing
 * key returns the key itself instead of throwing, and writing adds or overwrites.
 * LanguageTranslate copies any supplied map into a TranslationDictionary and serves Translate
 * calls from it, raising MissingTranslation only when the lookup itself throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.Model.LanguageManagement
{
    /// <summary>
    /// This is a simple dictionary class used for the translations.
    /// It basically wraps the generic <see cref="Dictionary{TKey, TValue}"/> dictionary type.
    /// </summary>
    public class TranslationDictionary : IDictionary<string, string>
    {
        /// <summary>
        /// Owns the entries; the constructor taking a map copies it, so later changes to the
        /// caller's map do not show here.
        /// </summary>
        private readonly Dictionary<string, string> m_dictionary;

        public TranslationDictionary() => m_dictionary = new Dictionary<string, string>();

        public TranslationDictionary(IDictionary<string, string> dictionary) => m_dictionary = new Dictionary<string, string>(dictionary);

        public string this[string key]
        {
            // Unlike Dictionary, a missing key yields the key itself, e.g. reading "HELLO" with no
            // entry returns "HELLO"; a null key still throws from ContainsKey.
            get
            {
                // If the key is missing then just return the key itself
                if (m_dictionary.ContainsKey(key))
                    return m_dictionary[key];
                return key;
            }
            // Acts as an upsert: an existing key is overwritten and a new one is added, so
            // assigning never throws on duplicates.
            set
            {
                if (m_dictionary.ContainsKey(key))
                    m_dictionary[key] = value;
                else
                    m_dictionary.Add(key, value);
            }
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() => m_dictionary.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Add(KeyValuePair<string, string> item) => m_dictionary.Add(item.Key, item.Value);

        public void Clear() => m_dictionary.Clear();

        public bool Contains(KeyValuePair<string, string> item) => m_dictionary.Contains(item);

        public void CopyTo(KeyValuePair<string, string>[] array, int arrayIndex)
        {
            if (array == null)
                throw new ArgumentNullException("CopyTo() failed:  array parameter was null");
            if (arrayIndex < 0 || arrayIndex > array.Length)
                throw new ArgumentOutOfRangeException("CopyTo() failed:  index parameter was outside the bounds of the supplied array");
            // There must be room for every entry from arrayIndex on, e.g. 3 entries copied at
            // index 2 need an array of length 5 or more.
            if (array.Length - arrayIndex < m_dictionary.Count)
                throw new ArgumentException("CopyTo() failed:  supplied array was too small");

            foreach (var entry in m_dictionary)
                array[arrayIndex++] = new KeyValuePair<string, string>(entry.Key, entry.Value);
        }

        /// <summary>
        /// Removes by key alone; the Value of the given pair is not compared.
        /// </summary>
        public bool Remove(KeyValuePair<string, string> item) => m_dictionary.Remove(item.Key);

        public int Count => m_dictionary.Count;

        public bool IsReadOnly => false;

        public bool ContainsKey(string key) => m_dictionary.ContainsKey(key);

        public void Add(string key, string value) => m_dictionary.Add(key, value);

        public bool Remove(string key) => m_dictionary.Remove(key);

        public bool TryGetValue(string key, out string value) => m_dictionary.TryGetValue(key, out value);
        
        public ICollection<string> Keys => m_dictionary.Keys;
        
        public ICollection<string> Values => m_dictionary.Values;
    }

    public class LanguageTranslate : ILanguageTranslater
    {
        /// <summary>
        /// The translations
        /// </summary>
        public IDictionary<string, string> Translations { get; private set; }
        public event EventHandler<PluginBase.EventArgs.MissingTranslationEventArgs> MissingTranslation;
        
        /// <summary>
        /// Ctor, create language
        /// </summary>
        public LanguageTranslate(IDictionary<string, string> translations = null)
            => Translations = translations == null ? new TranslationDictionary() : new TranslationDictionary(translations);

        /// <summary>
        /// Translate language keys
        /// </summary>
        public string Translate(string key, bool ignoreMissingTranslations = false)
        {
            try
            {
                // Null or empty keys return an empty string before any lookup is made.
                if (string.IsNullOrEmpty(key)) return string.Empty;
                // The lookup below always uses the upper-cased key, so this flag only decides what
                // a miss returns: "ok" with no entry gives "OK" when the flag is false and "ok"
                // when it is true.
                if (ignoreMissingTranslations == false)
                    key = key.ToUpper();

                if (Translations.ContainsKey(key.ToUpper()))
                    return Translations[key.ToUpper()];
            }
            catch
            {
                // Reached only when something in the try throws, not on a plain miss; whatever a
                // handler leaves in NewValue is returned as the translation.
                if (MissingTranslation != null)
                {
                    // GetCallingAssembly names the assembly whose code called Translate, so
                    // handlers can tell which caller asked for the key.
                    var args = new PluginBase.EventArgs.MissingTranslationEventArgs(Assembly.GetCallingAssembly().FullName, key);
                    MissingTranslation(this, args);
                    return args.NewValue;
                }
                return key;
            }
                

            // A key with no entry ends here and comes back unchanged apart from the upper-casing
            // above.
            return key;
        }
    }
}
