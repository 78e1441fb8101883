// Stand-in for Telerik UI for WPF, written for this project: RadWindow, a content control that
// hosts itself in a WPF Window when it is shown.
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Declared in XAML like a window (content, Header, size), shown with Show or ShowDialog. Each
    /// show builds a host Window whose title follows Header; the header area inside the window is
    /// drawn only when a HeaderTemplate is set. After Close the same instance can be shown again.
    /// </summary>
    public class RadWindow : HeaderedContentControl
    {
        public static readonly DependencyProperty WindowStartupLocationProperty = DependencyProperty.Register(
            nameof(WindowStartupLocation), typeof(WindowStartupLocation), typeof(RadWindow),
            new PropertyMetadata(WindowStartupLocation.CenterOwner));

        public static readonly DependencyProperty WindowStateProperty = DependencyProperty.Register(
            nameof(WindowState), typeof(WindowState), typeof(RadWindow),
            new PropertyMetadata(WindowState.Normal, (d, e) => ((RadWindow)d).OnWindowStateChanged()));

        public static readonly DependencyProperty CanCloseProperty = DependencyProperty.Register(
            nameof(CanClose), typeof(bool), typeof(RadWindow), new PropertyMetadata(true));

        private Window m_host;
        private bool m_closing;

        public RadWindow()
        {
            Template = CreateTemplate();
        }

        /// <summary>
        /// The element the window belongs to; the host window is owned by the window containing it.
        /// </summary>
        public ContentControl Owner { get; set; }

        public bool? DialogResult { get; set; }

        public WindowStartupLocation WindowStartupLocation
        {
            get => (WindowStartupLocation)GetValue(WindowStartupLocationProperty);
            set => SetValue(WindowStartupLocationProperty, value);
        }

        public WindowState WindowState
        {
            get => (WindowState)GetValue(WindowStateProperty);
            set => SetValue(WindowStateProperty, value);
        }

        /// <summary>
        /// When false, the user cannot close the window; Close from code still does.
        /// </summary>
        public bool CanClose
        {
            get => (bool)GetValue(CanCloseProperty);
            set => SetValue(CanCloseProperty, value);
        }

        /// <summary>
        /// Shows the window modally and returns DialogResult once it has closed.
        /// </summary>
        public bool? ShowDialog()
        {
            Window host = CreateHost();
            host.ShowDialog();
            return DialogResult;
        }

        public void Show()
        {
            Window host = CreateHost();
            host.Show();
        }

        public void Close()
        {
            if (m_host == null)
                return;

            m_closing = true;
            try
            {
                m_host.Close();
            }
            finally
            {
                m_closing = false;
            }
        }

        protected override void OnHeaderChanged(object oldHeader, object newHeader)
        {
            base.OnHeaderChanged(oldHeader, newHeader);
            if (m_host != null)
                m_host.Title = newHeader?.ToString() ?? string.Empty;
        }

        private Window CreateHost()
        {
            if (m_host != null)
                throw new InvalidOperationException("The window is already shown.");

            DialogResult = null;
            var host = new Window
            {
                Title = Header?.ToString() ?? string.Empty,
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStartupLocation = WindowStartupLocation,
                ShowInTaskbar = false,
            };

            Window ownerWindow = Owner as Window ?? (Owner != null ? Window.GetWindow(Owner) : null);
            if (ownerWindow != null && ownerWindow.IsLoaded)
                host.Owner = ownerWindow;
            else if (host.WindowStartupLocation == WindowStartupLocation.CenterOwner)
                host.WindowStartupLocation = WindowStartupLocation.CenterScreen;

            host.Closing += Host_Closing;
            host.Closed += Host_Closed;
            host.StateChanged += (sender, args) => WindowState = host.WindowState;

            m_host = host;
            host.Content = this;
            host.WindowState = WindowState;
            return host;
        }

        private void Host_Closing(object sender, CancelEventArgs e)
        {
            if (!m_closing && !CanClose)
                e.Cancel = true;
        }

        private void Host_Closed(object sender, EventArgs e)
        {
            var host = (Window)sender;
            // The window gives its content back so the same RadWindow can be shown again.
            host.Content = null;
            m_host = null;
        }

        private void OnWindowStateChanged()
        {
            if (m_host != null && m_host.WindowState != WindowState)
                m_host.WindowState = WindowState;
        }

        private static ControlTemplate CreateTemplate()
        {
            var header = new FrameworkElementFactory(typeof(ContentPresenter));
            header.SetValue(DockPanel.DockProperty, Dock.Top);
            header.SetValue(ContentPresenter.ContentSourceProperty, "Header");
            header.SetBinding(VisibilityProperty, new System.Windows.Data.Binding(nameof(HeaderTemplate))
            {
                RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent,
                Converter = NullToCollapsedConverter.Instance
            });

            var content = new FrameworkElementFactory(typeof(ContentPresenter));

            var panel = new FrameworkElementFactory(typeof(DockPanel));
            panel.SetValue(DockPanel.LastChildFillProperty, true);
            panel.AppendChild(header);
            panel.AppendChild(content);

            var border = new FrameworkElementFactory(typeof(Border));
            border.SetBinding(Border.BackgroundProperty, new System.Windows.Data.Binding(nameof(Background)) { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            border.SetBinding(PaddingProperty, new System.Windows.Data.Binding(nameof(Padding)) { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            border.AppendChild(panel);

            return new ControlTemplate(typeof(RadWindow)) { VisualTree = border };
        }
    }

    internal sealed class NullToCollapsedConverter : System.Windows.Data.IValueConverter
    {
        public static readonly NullToCollapsedConverter Instance = new NullToCollapsedConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value == null ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
