/*
 * Code-behind for the action panel view. It exposes the docking layout, pane group and tab
 * templates through IActionPanelControl, and passes user gestures to ActionPanelViewModel, which
 * it reads from the control's resources. Dropping resource items on an action's text block loads
 * that action for them. Tab context menu items and middle clicks close or detach panes through the
 * view model. Saving and loading the layout is left to the docking control, which reads or writes
 * a stream.
 */
using System;
using System.Collections.Generic;
using System.Net.Mime;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ActionPanel.GUI.ViewModels;
using ActionPanel.Model.ActionManagement;
using ActionPanel.PluginBase.Interfaces;
using System.IO;
using Telerik.Windows;
using ActionPanel.GUI.Helpers;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.Views
{
    /// <summary>
    /// Interaction logic for ActionPanelControl.xaml
    /// </summary>
    public partial class ActionPanelControl : UserControl, IActionPanelControl
    {
        /// <summary>
        /// Admin context menu, looked up once in the constructor and reused for every admin button
        /// click.
        /// </summary>
        private RadContextMenu m_ctmAdmin;

        public ActionPanelControl()
        {
            this.InitializeComponent();
            this.m_ctmAdmin = (RadContextMenu)this.FindResource("ctmAdmin");
            // A context menu kept as a resource sits outside the control's visual tree. Giving it
            // the control's name scope lets names used inside the menu resolve against this
            // control.
            NameScope.SetNameScope(this.m_ctmAdmin, NameScope.GetNameScope(this));
        }

        public ActionPanelViewModel ViewModel => (ActionPanelViewModel)this.Resources["ViewModel"];
        #region Public methods

        public RadPaneGroup PaneGroup => this.pgControlData;

        public DataTemplate DefaultTabTemplate => (DataTemplate)this.FindResource("defaultTabTemplate");

        public DataTemplate ClosableTabTemplate => (DataTemplate)this.FindResource("closableTabTemplate");

        public SelectedItemsControl SelectedItemsControl => this.selectedItemsControl;

        public void LoadLayout(Stream stream)
        {
            this.radDocking.LoadLayout(stream);
        }

        public void ClearComputers()
        {
        }

        public void SaveLayout(Stream stream)
        {
            this.radDocking.SaveLayout(stream);
        }
        #endregion

        private void btnAdmin_Click(object sender, RoutedEventArgs e)
        {
            RadButton btn = sender as RadButton;
            // The menu opens at the clicked button and binds to that button's data context, so one
            // shared menu serves every admin button.
            this.m_ctmAdmin.PlacementTarget = btn;
            this.m_ctmAdmin.DataContext = btn.DataContext;
            this.m_ctmAdmin.IsOpen = true;
        }

        private void OnDrop(object sender, DragEventArgs e)
        {
            // The end of the drag is signalled before the drop target is checked, so it is
            // reported even when no action is loaded.
            DragDropHelper.DragEnded.Invoke();
            var computers = new List<IResourceItem>(DragDropHelper.GetItemList<IResourceItem>(
                e.Data));
            // The target action comes from the text block's Tag. A drop on anything else, or a Tag
            // that is not an Action, loads nothing.
            ActionPanel.Model.ActionManagement.Action action = (sender as TextBlock)?.Tag as ActionPanel.Model.ActionManagement.Action;
            if (action == null)
                return;
            ViewModel.LoadAction(action, computers);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                Grid gr = this.Parent.GetVisualParent<Grid>();
                // The left splitter gets a quarter of the enclosing grid's width; for example, a
                // width of 1200 gives 300.
                this.leftSplitter.Width = gr.ActualWidth / 4;
            }
            catch (Exception)
            {
            }

        }

        private void menu_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            this.menu.Visibility = this.menu.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }

        private void tabContextMenu_OnInitialized(object sender, EventArgs e)
        {
            RadContextMenu menu = sender as RadContextMenu;
            if (menu == null)
                return;

            foreach (RadMenuItem item in menu.Items)
            {
                // Only string headers of non-separator items are translated; other headers keep
                // their content.
                if (item.IsSeparator == false && item.Header is string)
                    item.Header = ViewModel.LanguageTranslater.Translate(item.Header.ToString(), false);
            }
        }

        private void tabItemGrid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Only a middle click closes the tab; other buttons do nothing here.
            if (e.MiddleButton == MouseButtonState.Pressed)
            {
                Grid grid = sender as Grid;
                if (grid == null)
                    return;

                RadPane pane = grid.GetVisualParent<RadPane>();
                if (pane == null)
                    return;

                this.ViewModel.CloseTab(pane);
            }
        }

        private void menuItemDetachPlugin_OnClick(object sender, RadRoutedEventArgs e)
        {
            var contextMenu = (sender as RadMenuItem)?.Parent as RadContextMenu;
            if (contextMenu == null)
                return;

            // GetClickedElement returns the pane the menu was opened over, and that pane's plugin
            // is detached.
            this.ViewModel.DetachCurrentPlugin(contextMenu.GetClickedElement<RadPane>());
        }

        private void closeAll_Click(object sender, RadRoutedEventArgs e)
        {
            RadContextMenu menu = (sender as RadMenuItem)?.Parent as RadContextMenu;
            if (menu == null)
                return;

            RadPaneGroup c =  menu.GetClickedElement<RadPane>().GetVisualParent<RadPaneGroup>();


            RadPane[] panes = new RadPane[this.pgControlData.Items.Count];
            // Items are copied to an array first, so CloseTab can change the group's Items without
            // disturbing the loop.
            this.pgControlData.Items.CopyTo(panes, 0);
            
            // Index 0 is skipped, so the first pane in the group stays open and every later pane
            // is closed.
            for (int i = 1; i < panes.Length; i++)
            {
                this.ViewModel.CloseTab(panes[i]);
            }
        }

        private void btnCloseAllButThis_Click(object sender, RadRoutedEventArgs e)
        {
            RadMenuItem mi = sender as RadMenuItem;
            if (mi == null)
                return;

            var contextMenu = mi.Parent as RadContextMenu;
            if (contextMenu == null)
                return;

            RadPane clickedPane = contextMenu.GetClickedElement<RadPane>();

            RadPaneGroup c = clickedPane.GetVisualParent<RadPaneGroup>();

            RadPane[] panes = new RadPane[this.pgControlData.Items.Count];
            this.pgControlData.Items.CopyTo(panes, 0);

            // The first pane is kept and so is the clicked pane. For example, with panes A, B and
            // C and B clicked, only C closes.
            for (int i = 1; i < panes.Length; i++)
            {
                RadPane p = panes[i];
                if (p != clickedPane)
                    this.ViewModel.CloseTab(p);
            }
        }

        private void btnClose_Click(object sender, RadRoutedEventArgs e)
        {
            RadMenuItem mi = sender as RadMenuItem;
            if (mi == null)
                return;

            var contextMenu = mi.Parent as RadContextMenu;
            if (contextMenu == null)
                return;

            RadPane p = contextMenu.GetClickedElement<RadPane>();

            // If no pane is found under the menu, nothing is closed.
            if(p != null)
                this.ViewModel.CloseTab(p);
        }
    }
}
