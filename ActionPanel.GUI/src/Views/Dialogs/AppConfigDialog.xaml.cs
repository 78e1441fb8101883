/*
 * Modal settings dialog. ShowDialog passes the application variables to the embedded configuration
 * control's view model, sets a translated header and blocks until OK or Cancel closes the window
 * with a DialogResult. The edited values are then read back through Settings.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using ActionPanel.AppConfigControl;
using ActionPanel.PluginBase.SCCMWebService;
using ActionPanel.PluginBase.Interfaces;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for AppConfigDialog.xaml
    /// </summary>
    public partial class AppConfigDialog : RadWindow
    {
        /// <summary>
        /// Reads the view model's list on every access, so it holds whatever ShowDialog's
        /// Initialize call loaded.
        /// </summary>
        public ObservableCollection<IControlSetting> Settings
        {
            get { return ConfigControl.ViewModel.SettingList; }
        }

        private readonly ILanguageTranslater m_languageTranslater;
        
        public AppConfigDialog(ILanguageTranslater languageTranslater)
        { 
            m_languageTranslater = languageTranslater;
            InitializeComponent();
            btnCancel.Content = languageTranslater.Translate("CANCEL");
            // Ties the dialog to the application's main window as its owner.
            Owner = Application.Current.MainWindow;
        }

        public void ShowDialog(Dictionary<string, ApplicationVariable> applicationVariables, bool readOnly = false)
        {
            ConfigControl.ViewModel.Initialize(applicationVariables, readOnly);
            this.Header = m_languageTranslater.Translate("CONFIGURATION");
            // In read-only mode a space and the translated READONLY text are appended to the
            // translated CONFIGURATION header.
            if (readOnly)
                this.Header = this.Header?.ToString() + " " + m_languageTranslater.Translate("READONLY");
            // Calls the base parameterless ShowDialog, not this overload, and returns only after a
            // button handler has closed the window.
            ShowDialog();
        }

        private void btnCancel_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void btnOk_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }
    }
}
