/*
 * Code-behind for a view that edits one function group. The constructor loads the XAML,
 * initializes the view-model from the view's resources with data access and the translator, and
 * assigns the group. It then attaches the move-to menu to its button. Load and unload are passed
 * on to the view-model. A left click on the icon runs the edit-icon command, and the move-to
 * button opens its menu.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ActionPanel.GUI.ViewModels.ControlPanelConfig;
using ActionPanel.Model;
using ActionPanel.Model.ActionManagement;
using ActionPanel.PluginBase.Interfaces;
using Telerik.Windows.Controls;





namespace ActionPanel.GUI.Views.ControlPanelConfig
{
    /// <summary>
    /// Interaction logic for FunctionGroupConfig.xaml
    /// </summary>
    public partial class FunctionGroupConfig
    {
        #region Members
        RadContextMenu m_ctmMoveTo;
        #endregion

        #region Properties

        /// <summary>
        /// `as` yields null if the resource is missing or of another type.
        /// </summary>
        public FuncGroupConfigViewModel ViewModel => Resources["ViewModel"] as FuncGroupConfigViewModel;
        #endregion

        #region Constructor

        public FunctionGroupConfig(DataAccess dataAccess, ILanguageTranslater languageTranslater, FunctionGroup functionGroup)
        {
            
            // Must run before ViewModel is read, since it creates the resource.
            InitializeComponent();

            ViewModel.Initialize(dataAccess, languageTranslater);
            ViewModel.CurrentFunctionGroup = functionGroup;

            // The menu is a resource, outside the visual tree, so it is tied to its button here.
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
            // Right and middle clicks do nothing here.
            if (e.ChangedButton == MouseButton.Left)
                ViewModel.EditIconCommand.Execute(null);
        }

        private void btnMoveTo_OnClick(object sender, RoutedEventArgs e)
        {
            // Opens on a plain click instead of on right-click.
            m_ctmMoveTo.IsOpen = true;
        }

        #endregion
    }

}
