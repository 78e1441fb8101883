/*
 * A WPF converter that turns a numeric status, given as any value whose text parses as an integer,
 * into a status image loaded from the GUI assembly's resources. Unparsable or null values and
 * unmatched numbers get the neutral image.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace ActionPanel.GUI.QueueService
{
    public class StatusImageConverter
        : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int intvalue;

            if (int.TryParse(value?.ToString(), out intvalue))
            {
                // Exact codes are checked before the ranges, so 301 gets the cancelled image
                // rather than the red one. Traced cases: 250 gives green, 301 gives cancelled, 350
                // gives red, and 404 gives neutral.
                if (intvalue == 100)
                {
                    return new BitmapImage(new Uri("pack://application:,,,/ActionPanel.GUI;component/Resources/Images/neutral.png"));
                }
                if (intvalue == 102)
                {
                    return new BitmapImage(new Uri("pack://application:,,,/ActionPanel.GUI;component/Resources/Images/nav_plain_yellow_into.png"));
                }
                if (intvalue == 301)
                {
                    return new BitmapImage(new Uri("pack://application:,,,/ActionPanel.GUI;component/Resources/Images/cancelled.png"));
                }
                if (intvalue == 101)
                {
                    return new BitmapImage(new Uri("pack://application:,,,/ActionPanel.GUI;component/Resources/Images/yellow.png"));
                }

                // Here 200 is included and 300 is excluded, so each hundred-block maps to one
                // image.
                if (intvalue >= 200 && intvalue < 300)
                {
                    return new BitmapImage(new Uri("pack://application:,,,/ActionPanel.GUI;component/Resources/Images/green.png"));
                }
                
                if (intvalue >= 300 && intvalue < 400)
                {
                    return new BitmapImage(new Uri("pack://application:,,,/ActionPanel.GUI;component/Resources/Images/red.png"));
                }
            }

            return new BitmapImage(new Uri("pack://application:,,,/ActionPanel.GUI;component/Resources/Images/neutral.png"));
        }

        /// <summary>
        /// Going back, the value is returned unchanged, so an image bound two-way is handed back as
        /// is.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
