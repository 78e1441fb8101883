/*
 * Loads UI translations from a LanguageAssignment table, reached through the data access object's
 * web service, and hands out one translator per component name. CreateTranslater must run first.
 * It picks the language from the thread culture, falling back to "en" when no matching column
 * exists; a debug override or ExplicitLanguage takes precedence over both. It then sets the thread
 * cultures and builds the per-component translators, seeding each with the shared "Global"
 * entries. GetLanguageTranslater looks components up by their uppercased names, and
 * missing-translation events from stored translators are written through the logger kept in a
 * static field.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.Services.Protocols;
using ActionPanel.PluginBase.Interfaces;
using System.Threading;
using ActionPanel.PluginBase;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.SCCMWebService;

namespace ActionPanel.Model.LanguageManagement
{
    /// <summary>
    /// Create new LanguageTranslate object
    /// </summary>
    public class LanguageTranslationFactory
    {
        /// <summary>
        /// Map language word to language assignment
        /// </summary>
        private static ILogging m_logging;
        /// <summary>
        /// Keyed by uppercased component name. It is null until CreateTranslater runs, and each
        /// call to CreateTranslater replaces it.
        /// </summary>
        private static Dictionary<string, ILanguageTranslater> m_mapLanguageTranslate;

        /// <summary>
        /// All of the languages
        /// </summary>
        public static List<string> Languages { get; private set; }

        /// <summary>
        /// Forcing a language that isn't using the in-built culture identification 
        /// </summary>
        public static string ExplicitLanguage { get; set; }

        /// <summary>
        /// Current language
        /// </summary>
        public static String CurrentLanguage { get; private set; }

        /// <summary>
        /// Get the language translater
        /// </summary>
        public static ILanguageTranslater GetLanguageTranslater(string component)
        {
            // Before initialization, and for unknown components, callers get a new empty
            // translator that has no missing-translation logging attached. A null component throws
            // at ToUpper.
            if (m_mapLanguageTranslate == null)
                return new LanguageTranslate();

            return m_mapLanguageTranslate.ContainsKey(component.ToUpper())
                ? m_mapLanguageTranslate[component.ToUpper()]
                : new LanguageTranslate();
        }

        /// <summary>
        /// Create dictionary for languages / Create languages
        /// </summary>
        public static void CreateTranslater(IDataAccess dataAccess, ILogging logging)
        {
            m_logging = logging;
            // The map is reset before any check, so a failed call leaves an empty or partial map
            // and lookups fall back to new translators.
            m_mapLanguageTranslate = new Dictionary<string, ILanguageTranslater>();
            var webService = dataAccess.WebService;

            // This is thrown outside the try, so the caller receives it without the wrapping
            // exception.
            if (webService == null) throw new ArgumentNullException("The parameter webservice is null");
            if (m_mapLanguageTranslate == null) throw new MemberAccessException("The static member m_mapLanguageTranslate is null");

            try
            {
                Languages = new List<string>();

                // Select all languages
                var languagesQuery          = @"SELECT [Name] FROM [TwoLetterISOLanguage]";
                var dataSet                 = webService.GetDataSet(DatabaseConnections.ActionPanelDB, languagesQuery);
                // "Default" always comes first, ahead of the database names.
                Languages.Add("Default");

                for (var i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    Languages.Add(dataSet.Tables[0].Rows[i]["Name"].ToString());

                // Get the current thread culture
                var currentLanguage = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;

                // Check if the current language is supported in database
                var result = webService.GetSQLStringValue(DatabaseConnections.ActionPanelDB, "SELECT [name] FROM sys.columns WHERE object_id = Object_ID('LanguageAssignment') AND [name] = '" + currentLanguage.Replace("'", "''") + "'");
                // The query names the column only if LanguageAssignment has a column for the
                // two-letter code. For example, culture "de-DE" gives "de"; with no "de" column
                // the result is empty and the language becomes "en".
                if (result == string.Empty)
                    currentLanguage = "en";

                // Override Language
                if (!String.IsNullOrWhiteSpace(AppConstants.Debug.LanguageOverride))
                    ExplicitLanguage = AppConstants.Debug.LanguageOverride;
                    
                // Explicit Language
                if (!string.IsNullOrEmpty(ExplicitLanguage))
                    currentLanguage = ExplicitLanguage;

                // Apply the language to the current thread
                var culture = new CultureInfo(currentLanguage);
                // An explicit language skips the column check, and a name CultureInfo rejects
                // throws before this point; the catch wraps that exception.
                Thread.CurrentThread.CurrentCulture   = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
                CurrentLanguage = currentLanguage;

                // Retrieve query and dataset for language settings
                var languageColumn = "[" + currentLanguage.Replace("]", "]]") + "]";
                string query;
                string globalQuery;

                // The "en" column is added as a fallback for empty cells. For "fr" the query
                // selects [fr] and en; for "en" the language column is already en, so row["en"]
                // still resolves.
                if (currentLanguage != "en") {
                    query       = $"SELECT Component, KeyName, {languageColumn}, en FROM LanguageAssignment ORDER BY Component";
                    globalQuery = $"SELECT Component, KeyName, {languageColumn}, en FROM LanguageAssignment WHERE Component = 'Global'";
                } else {
                    query       = $"SELECT Component, KeyName, {languageColumn} FROM LanguageAssignment ORDER BY Component";
                    globalQuery = $"SELECT Component, KeyName, {languageColumn} FROM LanguageAssignment WHERE Component = 'Global'";
                }

                // Global rows are loaded first so they can be copied into every component created
                // below.
                var globalDataSet       = webService.GetDataSet(DatabaseConnections.ActionPanelDB, globalQuery);
                var globalLanguageSetup = new Dictionary<string, string>();

                // Store the global translations for global component
                foreach (System.Data.DataRow row in globalDataSet.Tables[0].Rows) {
                    var key   = row["KeyName"].ToString().ToUpper();
                    var value = row[currentLanguage].ToString();
                    // A NULL cell reads as DBNull, whose ToString is empty, so it also falls back
                    // to English.
                    if (value == string.Empty)
                        value = row["en"].ToString();
                    // For duplicate keys the first row read wins.
                    if (!globalLanguageSetup.ContainsKey(key))
                        globalLanguageSetup.Add(key, value);
                }

                var languageDataSet   = webService.GetDataSet(DatabaseConnections.ActionPanelDB, query);
                LanguageTranslate componentTranslate = null;

                // Create and store translation to correct component
                foreach (System.Data.DataRow row in languageDataSet.Tables[0].Rows) {
                    var component = row["Component"].ToString().ToUpper();
                    var value     = row[currentLanguage].ToString();

                    // Global rows are not stored as a component of their own; they only reach
                    // components through the copy below.
                    if (component.ToUpper() == "GLOBAL")
                        continue;

                    if (row[currentLanguage].ToString() == string.Empty)
                        value = row["en"].ToString();

                    if (!m_mapLanguageTranslate.ContainsKey(component)) {
                        componentTranslate = new LanguageTranslate();

                        // When a new component is created, copy the global translations into it
                        foreach (var globalLanguageKeyValue in globalLanguageSetup)
                            if (!componentTranslate.Translations.ContainsKey(globalLanguageKeyValue.Key))
                                componentTranslate.Translations.Add(globalLanguageKeyValue);

                        // Only translators stored in the map report missing keys to the log.
                        componentTranslate.MissingTranslation += LanguageTranslate_OnMissingTranslation;
                        m_mapLanguageTranslate.Add(component, componentTranslate);
                    } else {
                        componentTranslate = m_mapLanguageTranslate[component] as LanguageTranslate;
                    }

                    // Add the specific translation if it not already exists
                    if (componentTranslate != null && !componentTranslate.Translations.ContainsKey(row["KeyName"].ToString().ToUpper()))
                        componentTranslate.Translations.Add(row["KeyName"].ToString().ToUpper(), value);
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the try is wrapped here. Languages, the thread cultures and
                // the map keep whatever state was reached before the failure.
                throw new Exception("Exception in CreateTranslater", ex);
            }
        }

        private static void LanguageTranslate_OnMissingTranslation(object sender, PluginBase.EventArgs.MissingTranslationEventArgs e)
        {
            // Relies on m_logging having been set by CreateTranslater before the event is
            // subscribed.
            m_logging.WriteLog("Missing translations for component: " + e.Component + " key: " + e.Key, "", FLibErrorLevels.Error);
        }
    }
}
