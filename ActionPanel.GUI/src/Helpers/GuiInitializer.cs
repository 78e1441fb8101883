/*
 * Sets the application's culture at startup from the ExplicitLanguage setting. The chosen culture
 * is applied to Telerik's LocalizationManager and to the calling thread's culture and UI culture.
 */
using ActionPanel.GUI.Properties;
using System.Globalization;
using System.Threading;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.Helpers
{
    public static class GuiInitializer
    {
        public static void OnApplicationStart()
        {
            CultureInfo culture;

            if (string.IsNullOrWhiteSpace(Settings.Default.ExplicitLanguage))
            {
                // With no explicit setting, only the language part of the current UI culture is
                // used. For example, "de-AT" becomes the neutral culture "de".
                culture = new CultureInfo(Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
            }
            else
            {
                // An unknown culture name here makes the CultureInfo constructor throw
                // CultureNotFoundException.
                culture = new CultureInfo(Settings.Default.ExplicitLanguage);
            }

            LocalizationManager.DefaultCulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }
    }
}
