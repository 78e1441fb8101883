using ActionPanel.PluginBase.Interfaces;
using System;

namespace ActionPanel.PluginBase.BackwardCompatibility
{
    /// <summary>
    /// The host must set this delegate before a DataTable-based grid collection is built without
    /// translations. It maps an assembly name to that assembly's translator.
    /// </summary>
    public static class LanguageTranslationFactory
    {
        public static Func<string, ILanguageTranslater> GetLanguageTranslater;
    }
}
