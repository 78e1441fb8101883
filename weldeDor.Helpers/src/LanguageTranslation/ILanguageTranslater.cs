/*
 * Declares a contract exposing a string-to-string translation table and lookup by key.
 */
using System.Collections.Generic;

namespace weldeDor.Helpers.LanguageTranslation
{
    public interface ILanguageTranslater
    {
        IDictionary<string, string> Translations { get; }
        string Translate(string key);
    }
}
