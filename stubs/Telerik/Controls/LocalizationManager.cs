// Stand-in for Telerik UI for WPF, written for this project: the culture the Telerik controls use
// for their own texts and formats.
using System.Globalization;

namespace Telerik.Windows.Controls
{
    public static class LocalizationManager
    {
        private static CultureInfo s_defaultCulture;

        /// <summary>
        /// The culture for control texts and formats; falls back to the current UI culture while
        /// none is set.
        /// </summary>
        public static CultureInfo DefaultCulture
        {
            get => s_defaultCulture ?? CultureInfo.CurrentUICulture;
            set => s_defaultCulture = value;
        }
    }
}
