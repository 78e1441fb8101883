/*
 * Container view that hosts one plugin UserControl in its content grid. It relays closing requests
 * and status messages between the plugin side and PluginControlViewModel, which is held as the
 * DataContext. Objects dragged onto the shelf are added to the view model's shelf.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ActionPanel.PluginBase.Interfaces;
using ActionPanel.GUI.ViewModels;
using ActionPanel.GUI.Helpers;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.EventArgs;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.Views
{
    /// <summary>
    /// Interaction logic for PluginControl.xaml
    /// </summary>
    public partial class PluginControl : UserControl, IPluginContainer
    {
        private UserControl m_plugin;

        public PluginControl()
        {
            this.InitializeComponent();
        }

        public event Action<RequestClosingEventArgs> Closing;
        public PluginControlViewModel ViewModel
        {
            // Returns null when the DataContext is not a PluginControlViewModel. The Plugin
            // setter, the shelf drop and SetStatusBar all dereference it.
            get { return this.DataContext as PluginControlViewModel; }
            set { this.DataContext = value; }
        }

        public string Title { get; set; }

        private void Shelf_OnDrop(object sender, DragEventArgs e)
        {
            DragDropHelper.DragEnded.Invoke();
            var resourceItems = new List<object>(DragDropHelper.GetItemList<object>(
                e.Data));

            foreach(object item in resourceItems)
            {
                this.ViewModel.Shelf.Add(item);
            }
        }

        public UserControl Plugin
        {
            get { return m_plugin; }
            // A null value is ignored. Otherwise the grid's previous content is replaced and the
            // view model is given the new plugin.
            set { if (value != null) { this.contentGrid.Children.Clear(); this.contentGrid.Children.Add(value); this.ViewModel.SelectedPluginControl = value; this.m_plugin = value; } }
        }

        public bool RequestClosing()
        {
            RequestClosingEventArgs e = new RequestClosingEventArgs();
            this.Closing?.Invoke(e);
            // Any Closing handler may set Cancel. With no handlers, closing is allowed and true is
            // returned.
            return !e.Cancel;
        }

        public void SetStatusBar(string message, FLibErrorLevels errorLevel)
        {
            this.ViewModel.SetStatusBar(message, errorLevel);
        }
    }
}
