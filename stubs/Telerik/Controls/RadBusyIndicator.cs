// Stand-in for Telerik UI for WPF, written for this project: RadBusyIndicator, a content control
// that covers its content with a progress overlay while IsBusy is true.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// While IsBusy is true the content is covered and does not take input; "Loading..." is shown
    /// under an indeterminate progress bar.
    /// </summary>
    public class RadBusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register(
            nameof(IsBusy), typeof(bool), typeof(RadBusyIndicator), new PropertyMetadata(false));

        public RadBusyIndicator()
        {
            Template = CreateTemplate();
        }

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        private static ControlTemplate CreateTemplate()
        {
            Binding FromParent(string path, IValueConverter converter = null) =>
                new Binding(path) { RelativeSource = RelativeSource.TemplatedParent, Converter = converter };

            var content = new FrameworkElementFactory(typeof(ContentPresenter));
            content.SetBinding(IsHitTestVisibleProperty, FromParent(nameof(IsBusy), InvertBooleanConverter.Instance));

            var progress = new FrameworkElementFactory(typeof(ProgressBar));
            progress.SetValue(ProgressBar.IsIndeterminateProperty, true);
            progress.SetValue(HeightProperty, 12.0);
            progress.SetValue(WidthProperty, 150.0);

            var busyContent = new FrameworkElementFactory(typeof(TextBlock));
            // The busy text is fixed in this stub. Telerik's RadBusyIndicator takes it from its
            // BusyContent property, so it can be changed there.
            busyContent.SetValue(TextBlock.TextProperty, "Loading...");
            busyContent.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Center);
            busyContent.SetValue(MarginProperty, new Thickness(0, 4, 0, 0));

            var stack = new FrameworkElementFactory(typeof(StackPanel));
            stack.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Center);
            stack.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
            stack.AppendChild(progress);
            stack.AppendChild(busyContent);

            var overlay = new FrameworkElementFactory(typeof(Border));
            overlay.SetValue(Border.BackgroundProperty, new SolidColorBrush(Color.FromArgb(0x80, 0xFF, 0xFF, 0xFF)));
            overlay.SetBinding(VisibilityProperty, FromParent(nameof(IsBusy), new BooleanToVisibilityConverter()));
            overlay.AppendChild(stack);

            var grid = new FrameworkElementFactory(typeof(Grid));
            grid.AppendChild(content);
            grid.AppendChild(overlay);

            return new ControlTemplate(typeof(RadBusyIndicator)) { VisualTree = grid };
        }
    }

    internal sealed class InvertBooleanConverter : IValueConverter
    {
        public static readonly InvertBooleanConverter Instance = new InvertBooleanConverter();

        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return !(value is bool b && b);
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return !(value is bool b && b);
        }
    }
}
