/*
 * Hosts a detached tab in its own window, owned by the main window. The main constructor stores
 * the tab and whether it may be closed. On the first load it makes the hosting Window appear in
 * the taskbar with HeaderText as its title and a fixed icon. The header buttons minimize, close or
 * reattach; reattaching empties the content, hands the tab to AttachHandler and closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using ActionPanel.GUI.Items;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for DetachWindow.xaml
    /// </summary>
    public partial class DetachWindow
        : RadWindow
    {
        /// <summary>
        /// Loaded can be raised more than once; this flag keeps the taskbar, title and icon setup
        /// to the first successful pass.
        /// </summary>
        private bool m_loaded;

        public string HeaderText { get; set; } = string.Empty;
        public bool Closable { get; private set; }
        public TabItemDataModel TabItem { get; }
        public Action<TabItemDataModel> AttachHandler { get; set; }

        public DetachWindow()
        {
        }

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            var wnd = this.ParentOfType<Window>();
            // If no hosting Window is found yet, m_loaded stays false, so a later Loaded event
            // retries the setup.
            if(wnd == null) return;
            if (!m_loaded)
            {
                
                wnd.ShowInTaskbar = true;
                wnd.Title = HeaderText;
                wnd.Icon =
                    new BitmapImage(new Uri(
                        "pack://application:,,,/ActionPanel.GUI;component/Resources/Images/component_blue.ico"));
                m_loaded = true;
            }
        }

        public DetachWindow(TabItemDataModel tabItem, bool closable = true)
        {
            // Closable keeps a readable copy of the flag that is also applied to the RadWindow's
            // CanClose below.
            Closable = closable;
            TabItem = tabItem;
            InitializeComponent();
            CanClose = closable;
            Owner = Application.Current.MainWindow;
        }

        private void HeaderDock_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            // A left double-click on the header is routed to the maximize handler, the same as
            // pressing that button.
            if (e.ChangedButton == MouseButton.Left && e.ClickCount == 2)
            {
                btnMaximize_OnClick(sender, e);
                return;
            }
        }

        private void HeaderDock_OnPreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
            }
        }

        private void btnMinimize_OnClick(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void btnMaximize_OnClick(object sender, RoutedEventArgs e)
        {
        }

        private void btnAttach_OnClick(object sender, RoutedEventArgs e)
        {
            // The content is released before AttachHandler runs, because a WPF element can have
            // only one parent and the tab must be placed elsewhere.
            Child.Content = null;
            AttachHandler?.Invoke(TabItem);
            Closable = true;
            Close();
        }

        private void btnClose_OnClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
