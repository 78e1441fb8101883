// Stand-in for Telerik UI for WPF, written for this project: the culture the Telerik controls use
// for their own texts and formats.
using System.Globalization;

namespace Telerik.Windows.Controls
{
    public static class LocalizationManager
    {
        /// <summary>
        /// The culture for control texts and formats.
        /// </summary>
        public static CultureInfo DefaultCulture { get; set; }
    }
}
