/*
 * Shows the configuration view for one SeparatorAction. The view model comes from this control's
 * resources and receives data access, translation and the separator. Load and unload events are
 * passed on to that view model, and the Move To button opens a context menu resource anchored to
 * the button.
 */
using ActionPanel.GUI.ViewModels.ControlPanelConfig;
using ActionPanel.Model;
using ActionPanel.Model.ActionManagement;
using ActionPanel.PluginBase.Interfaces;
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;

namespace ActionPanel.GUI.Views.ControlPanelConfig
{
    public partial class SeparatorActionConfig : UserControl
    {
        private RadContextMenu m_ctmMoveTo;

        public SeparatorActionConfigViewModel ViewModel
        {
            get
            {
                // Returns null if the resource is missing or has another type, so this only works
                // after InitializeComponent has built the resources.
                return Resources["ViewModel"] as SeparatorActionConfigViewModel;
            }
        }

        public SeparatorActionConfig(DataAccess dataAccess, ILanguageTranslater languageTranslater, SeparatorAction separator)
        {
            // Must run before the view model and context menu are looked up, since both come from
            // the XAML resources.
            InitializeComponent();
            ViewModel.Initialize(dataAccess, languageTranslater);
            ViewModel.CurrentSeparator = separator;
            
            m_ctmMoveTo = (RadContextMenu)FindResource("ctmMoveTo");
            // Anchoring the menu to the button lets btnMoveTo_OnClick open it just by setting
            // IsOpen.
            m_ctmMoveTo.PlacementTarget = btnMoveTo;
        }

        private void OnUnloaded(object sender, RoutedEventArgs routedEventArgs)
        {
            ViewModel.OnUnloaded();
        }

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            ViewModel.OnLoaded();
        }

        private void btnMoveTo_OnClick(object sender, RoutedEventArgs e)
        {
            m_ctmMoveTo.IsOpen = true;
        }
    }
}
