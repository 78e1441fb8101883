/*
 * Holds translations in a dictionary that is read and written through a replaceable
 * IDictionarySerializer, which is XML by default. Translate and the indexer read Translations
 * directly. A missing key therefore returns the key itself while Translations is a
 * TranslationDictionary, but throws once Load<T> has swapped in a type such as
 * Dictionary<string,string>.
 */
using System.Collections.Generic;

namespace weldeDor.Helpers.LanguageTranslation
{
    public class FileLanguageTranslaterBase : ILanguageTranslater
    {
        public IDictionary<string, string> Translations { get; protected set; }

        public IDictionarySerializer Serializer { get; set; }

        public FileLanguageTranslaterBase()
        {
            Serializer = new XmlDictionarySerializer();
            this.Translations = new TranslationDictionary();
        }

        public string this[string key]
        {
            get { return Translations[key]; }
            set { Translations[key] = value; }
        }

        public virtual void Save(string filename)
        {
            Serializer.Save(Translations, filename);
        }

        protected virtual void Load<T>(string filename) where T : IDictionary<string, string>, new()
        {
            Translations = Serializer.Load<T>(filename);
        }

        public virtual string Translate(string key)
        {
            return Translations[key];
        }
    }
}
