using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace DevLib
{
    /// <summary>
    /// Translates strings obtained from the web service. 
    /// </summary>
    public class LanguageTranslate
    {
        private IDictionary<string, string> m_dictLanguages;

        /// <summary>
        /// Each item in the Dictionary refers to actual tags in the XAML files.
        /// The value of the item is taken from the web service.
        /// </summary>
        public IDictionary<string, string> Languages
        {
            get { return m_dictLanguages; }
        }

        public struct LanguageDictionary
        {
            public OrderedDictionary Dictionary;
            public string PluginName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LanguageTranslate"/> class. 
        /// Uses the string values obtained from the web service to create a dictionary used for lookup.
        /// </summary>
        public LanguageTranslate(IDictionary<string, string> dictionary = null)
        {
            try
            {
                // Without a dictionary every Translate call returns its key upper-cased.
                if (dictionary == null)
                {
                    m_dictLanguages = new Dictionary<string, string>();
                }
                else
                {
                    // Kept by reference: Languages exposes the caller's own dictionary, not a
                    // copy.
                    m_dictLanguages = dictionary;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error in constructor of LanguageTranslate", ex);
            }
        }

        /// <summary>
        /// Convert a given key to the user language.
        /// If the key can not be found, the upper-case key is returned.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns> translated string in user language </returns>
        public string Translate(string key)
        {
            try
            {

                if (string.IsNullOrEmpty(key))
                {
                    return String.Empty;
                }
                // Lookup uses the key upper-cased under the current culture, so stored keys must
                // be upper-case unless the dictionary's comparer ignores case.
                key = key.ToUpper();
                if (m_dictLanguages.ContainsKey(key))
                {
                    return m_dictLanguages[key].ToString();
                }
                return key;
            }
            catch (Exception)
            {
                // Returns the key as upper-cased so far, e.g. when a stored value is null and
                // ToString throws.
                return key;
            }
        }
    }    
}
