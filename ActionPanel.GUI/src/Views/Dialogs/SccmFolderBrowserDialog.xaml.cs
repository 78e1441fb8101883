/*
 * Shows a folder browser control in a modal window owned by the main window. The constructor hands
 * data access and the translator to the control. The ShowDialog overload loads folders under the
 * given root first, and OK or Cancel then sets DialogResult and closes.
 */
using System.Windows;
using System.Windows.Controls;
using ActionPanel.PluginBase.Interfaces;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.Views.Dialogs
{
    public partial class SccmFolderBrowserDialog : RadWindow
    {
        public string SelectedFolderID => FolderBrowserControl.SelectedFolderID;

        public SccmFolderBrowserDialog(IDataAccess dataAccess, ILanguageTranslater languageTranslater)
        {
            InitializeComponent();
            FolderBrowserControl.Initialize(dataAccess, languageTranslater);
            Owner = Application.Current.MainWindow;
        }

        public void ShowDialog(string rootContainerName, string startFolderID = null)
        {
            FolderBrowserControl.GetFolders(rootContainerName, startFolderID);
            // Folders are requested before this call because the base ShowDialog blocks until the
            // window closes.
            ShowDialog();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void btnCancel_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }
}
