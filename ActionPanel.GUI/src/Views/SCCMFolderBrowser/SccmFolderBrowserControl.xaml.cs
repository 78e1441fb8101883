using System;
using System.Data;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.GUI.Views.SCCMFolderBrowser
{
    /// <summary>
    /// Tree of the SCCM collection folders from the web service. The root node stands for the
    /// container itself (folder ID "0"); SelectedFolderID is the ContainerNodeID of the chosen node.
    /// </summary>
    public partial class SccmFolderBrowserControl : UserControl
    {
        private IDataAccess m_dataAccess;
        private ILanguageTranslater m_languageTranslater;

        public SccmFolderBrowserControl()
        {
            InitializeComponent();
        }

        public string SelectedFolderID => (tvFolders.SelectedItem as TreeViewItem)?.Tag as string;

        public void Initialize(IDataAccess dataAccess, ILanguageTranslater languageTranslater)
        {
            m_dataAccess = dataAccess;
            m_languageTranslater = languageTranslater;
        }

        /// <summary>
        /// Loads every folder below the container and selects the folder startFolderID, or the
        /// root when it is null or not found.
        /// </summary>
        public void GetFolders(string rootContainerName, string startFolderID = null)
        {
            tvFolders.Items.Clear();
            var root = new TreeViewItem { Header = rootContainerName, Tag = "0", IsExpanded = true, IsSelected = true };
            tvFolders.Items.Add(root);

            try
            {
                DataSet dataSet = m_dataAccess.WebService.GetCollectionFolders(0, rootContainerName);
                AddFolders(root, dataSet.Tables[0], startFolderID);
            }
            catch (Exception ex)
            {
                m_dataAccess.Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
                MessageBox.Show(ex.Message, m_languageTranslater.Translate("ERROR", true), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Adds the folders whose parent is the given node, by name, and the folders below them.
        /// The nodes above the start folder are expanded so that it shows selected.
        /// </summary>
        private bool AddFolders(TreeViewItem parent, DataTable folders, string startFolderID)
        {
            bool containsStartFolder = false;
            foreach (DataRow row in folders.Select($"ParentContainerNodeID = {parent.Tag}", "Name"))
            {
                string folderID = row["ContainerNodeID"].ToString();
                var node = new TreeViewItem { Header = row["Name"].ToString(), Tag = folderID };
                parent.Items.Add(node);

                if (folderID == startFolderID)
                {
                    node.IsSelected = true;
                    containsStartFolder = true;
                }

                if (AddFolders(node, folders, startFolderID))
                {
                    node.IsExpanded = true;
                    containsStartFolder = true;
                }
            }

            return containsStartFolder;
        }
    }
}
