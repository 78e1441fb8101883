/*
 * Code-behind for a view that edits one action. The constructor loads the XAML, hands data access
 * and the translator to the view-model held in the view's resources, and sets the action being
 * edited. It also attaches two resource context menus to their buttons. Load and unload are passed
 * on to the view-model. Clicking a menu item inserts either the item's header text or a folder ID
 * picked in a browser dialog into the parameter string at the caret.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ActionPanel.GUI.ViewModels.ControlPanelConfig;
using ActionPanel.GUI.Views.Dialogs;
using ActionPanel.PluginBase.Interfaces;
using ActionPanel.Model;
using ActionPanel.Model.ActionManagement;
using Telerik.Windows;
using Telerik.Windows.Controls;





namespace ActionPanel.GUI.Views.ControlPanelConfig
{
    /// <summary>
    /// Interaction logic for ActionConfig.xaml
    /// </summary>
    public partial class ActionConfig
    {
        #region Members
        RadContextMenu m_contextMenu;
        RadContextMenu m_ctmMoveTo;
        #endregion

        #region Properties

        public ActionConfigViewModel ViewModel => (ActionConfigViewModel) Resources["ViewModel"];
        #endregion

        #region Constructor

        public ActionConfig(DataAccess dataAccess, ILanguageTranslater languageTranslater, Action action)
        {
            // Must come first: it creates the "ViewModel" resource that the next lines read.
            InitializeComponent();

            ViewModel.Initialize(dataAccess, languageTranslater);
            ViewModel.CurrentAction = action;

            // Both menus are resources outside the visual tree, so each is tied to its button
            // here; FindResource throws if the key is absent.
            m_contextMenu = (RadContextMenu)this.FindResource("ctmArgument");
            m_contextMenu.PlacementTarget = btnArgument;
            m_ctmMoveTo = (RadContextMenu)this.FindResource("ctmMoveTo");
            m_ctmMoveTo.PlacementTarget = btnMoveTo;
        }

        #endregion

        #region Events
        private void OnUnloaded(object sender, RoutedEventArgs routedEventArgs)
        {
            ViewModel.OnUnloaded();
        }
        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            ViewModel.OnLoaded();
        }
        private void tbIcon_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Only a left click edits the icon; other buttons are ignored.
            if (e.ChangedButton == MouseButton.Left)
                ViewModel.EditIconCommand.Execute(null);
        }
        #endregion


        private void mi_OnClick(object sender, RadRoutedEventArgs e)
        {
            var mi = sender as RadMenuItem;
            // A null Parameter means nothing is inserted; the method never creates a parameter
            // string.
            if (mi == null || ViewModel?.CurrentActionReference?.Parameter == null)
                return;

            // Inserts the header at the caret, for example Parameter "run now" with SelectionStart
            // 4 and header "%A% " gives "run %A% now"; String.Insert requires SelectionStart to be
            // no greater than Parameter's length.
            ViewModel.CurrentActionReference.Parameter = ViewModel.CurrentActionReference.Parameter.Insert(tbParameter.SelectionStart, mi.Header.ToString());
            // Returns keyboard focus to the parameter box after the menu click.
            tbParameter.Focus();
        }
        private void miFolderID_OnClick(object sender, RadRoutedEventArgs e)
        {
            var menuItem = sender as RadMenuItem;
            if (menuItem == null || ViewModel?.CurrentActionReference?.Parameter == null)
                return;

            var folderBrowser = new SccmFolderBrowserDialog(ViewModel.DataAccess, ViewModel.LanguageTranslater);
            folderBrowser.ShowDialog(ViewModel.LanguageTranslater.Translate("DEVICE_COLLECTIONS"), null);
            // A result of false or null leaves the parameter unchanged.
            if (folderBrowser.DialogResult != true)
                return;
            // A null folder ID inserts an empty string, so Parameter stays as it was.
            ViewModel.CurrentActionReference.Parameter = ViewModel.CurrentActionReference.Parameter.Insert(tbParameter.SelectionStart, folderBrowser.SelectedFolderID ?? string.Empty);
            tbParameter.Focus();
        }


        private void btnArgument_OnClick(object sender, RoutedEventArgs e)
        {
            // Opens the menu on a normal button click instead of on right-click.
            m_contextMenu.IsOpen = true;
        }

        private void btnMoveTo_OnClick(object sender, RoutedEventArgs e)
        {
            m_ctmMoveTo.IsOpen = true;
        }

    }

}
