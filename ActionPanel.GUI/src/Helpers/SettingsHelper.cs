/*
 * Read-only access to the ExplicitLanguage setting, the value GuiInitializer uses to choose the
 * culture.
 */
using ActionPanel.GUI.Properties;

namespace ActionPanel.GUI.Helpers
{
    public static class SettingsHelper
    {
        public static string ExplicitLanguage => Settings.Default.ExplicitLanguage;
    }
}
