using System;
using System.Globalization;
using System.Windows.Data;
using ActionPanel.GUI.ViewModels;

namespace ActionPanel.GUI.Helpers
{
    /// <summary>
    /// Shows a caption key, e.g. "RESTART_COMPUTER", through the translator of the panel's view
    /// model; a key without a translation is shown as it is.
    /// </summary>
    public class TranslationConverter : IValueConverter
    {
        public ActionPanelViewModel ViewModel { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ViewModel.LanguageTranslater.Translate(value as string, true);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
