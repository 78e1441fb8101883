/*
 * Base for translators that supply their own Load and Save. Translations starts as an empty
 * TranslationDictionary, so before anything is loaded every lookup returns its key unchanged.
 */
using System.Collections.Generic;

namespace weldeDor.Helpers.LanguageTranslation
{
    public abstract class LanguageTranslaterBase : ILanguageTranslater
    {
        protected abstract void Load();
        protected abstract void Save();

        public IDictionary<string, string> Translations { get; protected set; }

        public LanguageTranslaterBase()
        {
            Translations = new TranslationDictionary();
        }

        public string this[string key]
        {
            get { return Translations[key]; }
            set { Translations[key] = value; }
        }

        public virtual string Translate(string key)
        {
            return Translations[key];
        }
    }
}
