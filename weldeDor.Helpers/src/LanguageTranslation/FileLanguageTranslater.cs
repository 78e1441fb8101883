/*
 * Loads translations from a folder of YAML files, one per language code such as de.yml, picking
 * the file that matches an explicit language or else the current culture. The constructor and Load
 * run the same selection, and both replace Translations with the loaded TranslationDictionary.
 * Save writes the table back to the file chosen last, which is recorded in m_languageKey.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace weldeDor.Helpers.LanguageTranslation
{
    public class FileLanguageTranslater : LanguageTranslaterBase
    {
        private readonly string m_path;
        private string m_languageKey;
        private readonly string m_explicitLanguage;

        /// <summary>
        /// Throws DirectoryNotFoundException for a missing folder. A missing fallback file surfaces
        /// as the wrapped exception from TranslationDictionary.Load.
        /// </summary>
        public FileLanguageTranslater(string path, string explicitLanguage = null)
        {
            m_path = path;
            m_explicitLanguage = explicitLanguage;
            if (!Directory.Exists(path))
            {
                throw new DirectoryNotFoundException("Directory not found: " + path);
            }
            string[] files = Directory.GetFiles(path, "*.yml");
            List<string> availableLanguages = new List<string>();
            foreach (string file in files)
            {
                availableLanguages.Add(Path.GetFileNameWithoutExtension(file));
            }
            string neutralLanguage = explicitLanguage;
            if (string.IsNullOrWhiteSpace(neutralLanguage))
            {
                neutralLanguage = CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
            }
            // The match against file names is case-sensitive, and a language with no file falls
            // back to "en". With de.yml and en.yml present, culture fr-FR resolves to en, and so
            // does an explicit "DE".
            if (!availableLanguages.Contains(neutralLanguage))
            {
                neutralLanguage = "en";
            }
            m_languageKey = neutralLanguage;
            Translations = TranslationDictionary.Load(Path.Combine(path, neutralLanguage + ".yml"));
        }

        /// <summary>
        /// Repeats the constructor's selection, so a culture change since construction can switch
        /// to a different file.
        /// </summary>
        protected override void Load()
        {
            if (!Directory.Exists(m_path))
            {
                throw new DirectoryNotFoundException("Directory not found: " + m_path);
            }
            string[] files = Directory.GetFiles(m_path, "*.yml");
            List<string> availableLanguages = new List<string>();
            foreach (string file in files)
            {
                availableLanguages.Add(Path.GetFileNameWithoutExtension(file));
            }
            string neutralLanguage = m_explicitLanguage;
            if (string.IsNullOrWhiteSpace(neutralLanguage))
            {
                neutralLanguage = CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
            }
            if (!availableLanguages.Contains(neutralLanguage))
            {
                neutralLanguage = "en";
            }
            m_languageKey = neutralLanguage;
            Translations = TranslationDictionary.Load(Path.Combine(m_path, neutralLanguage + ".yml"));
        }

        protected override void Save()
        {
            // Only a TranslationDictionary is saved. If Translations holds another dictionary
            // type, nothing is written.
            TranslationDictionary dict = Translations as TranslationDictionary;
            dict?.Save(Path.Combine(m_path, m_languageKey + ".yml"));
        }

        /// <summary>
        /// With the TranslationDictionary loaded here, a missing key comes back unchanged.
        /// </summary>
        public override string Translate(string key)
        {
            return Translations[key];
        }
    }
}
