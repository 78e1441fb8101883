using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using ActionPanel.GUI.ComputerListEditor;
using ActionPanel.GUI.Dialogs;
using ActionPanel.GUI.Helpers;
using ActionPanel.GUI.Views.Computers;
using ActionPanel.GUI.Views.Dialogs;
using ActionPanel.GUI.Views.DynamicGridView;
using ActionPanel.Model;
using ActionPanel.Model.LanguageManagement;
using ActionPanel.PluginBase;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;
using Telerik.Windows.DragDrop;

namespace ActionPanel
{
    /// <summary>
    /// First the login form, then the action panel: builds the model for the server entered, logs
    /// in and hands the logged-in DataAccess to the panel.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The web service folder the login form starts with: the stand-in's default
        /// (stubs/SccmWebService); DataAccess appends Default.asmx.
        /// </summary>
        private const string DefaultServerUrl = "http://127.0.0.1:8080/sccmmanager/";

        /// <summary>
        /// Members of this role get the panel in admin mode (the editors of groups and actions).
        /// </summary>
        private const string AdminGroup = "ActionPanelAdmins";

        private DataAccess m_dataAccess;
        private DynamicGridViewControl m_computerGrid;

        public MainWindow()
        {
            InitializeComponent();
            statusBar.DataContext = StatusManager.Instance;
            loginControl.ViewModel.Server = DefaultServerUrl;
        }

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var logging = new Logging();
                var dataAccess = new DataAccess(logging, new WebAccess(loginControl.ViewModel.Server, logging), new AppDataFile("ActionPanel"), AdminGroup, AppConfig.Instance);
                loginControl.ViewModel.Login(dataAccess, false);
                ShowActionPanel(dataAccess, logging);
            }
            catch (Exception ex)
            {
                tbLoginError.Text = ex.Message;
            }
        }

        /// <summary>
        /// The translations, the hooks the libraries leave to their host, then the panel: its view
        /// model creates the ActionManager, loads the actions and points DragDropHelper at
        /// StartDragAction/StopDragAction. The computers and users are its first tabs.
        /// </summary>
        private void ShowActionPanel(DataAccess dataAccess, ILogging logging)
        {
            LanguageTranslationFactory.CreateTranslater(dataAccess, logging);
            ILanguageTranslater translater = LanguageTranslationFactory.GetLanguageTranslater(AppConstants.Default.DefaultComponent);
            PluginBase.BackwardCompatibility.LanguageTranslationFactory.GetLanguageTranslater = LanguageTranslationFactory.GetLanguageTranslater;
            MessageTextBox.LanguageTranslate = translater;
            ExportHelper.LanguageTranslater = translater;
            StatusManager.Instance.Logging = logging;
            StatusManager.Instance.ApplicationTitle = Title;

            actionPanel.ViewModel.Initialize(dataAccess, translater, actionPanel, dataAccess.IsAdmin, Title);

            m_computerGrid = new DynamicGridViewControl { EnableDynamicColumns = true, SelectionMode = SelectionMode.Extended, IsReadOnly = true };
            m_computerGrid.ItemsSource = dataAccess.GetComputerData();
            DragDropManager.AddDragInitializeHandler(m_computerGrid, OnComputerDragInitialize);
            DragDropManager.AddDragDropCompletedHandler(m_computerGrid, (sender, e) => DragDropHelper.DragEnded?.Invoke());
            actionPanel.ViewModel.ComputerListRefreshRequested += (sender, e) => m_computerGrid.ItemsSource = dataAccess.GetComputerData("!!REFRESH!!");
            actionPanel.ViewModel.ComputerViewRefreshRequested += (sender, e) => m_computerGrid.Items.Refresh();
            actionPanel.ViewModel.AddTab(translater.Translate("COMPUTERS", true), new UserControl { Content = m_computerGrid }, false);

            var users = new UserSearchResultControl();
            users.InitAsync(dataAccess);
            actionPanel.ViewModel.AddTab(translater.Translate("USERS", true), users, false);

            var computerLists = new ComputerListEditorControl();
            computerLists.Initialize(dataAccess);
            actionPanel.ViewModel.AddTab(translater.Translate("COMPUTER_LISTS", true), computerLists, false);

            m_dataAccess = dataAccess;
            loginPanel.Visibility = Visibility.Collapsed;
            mainPanel.Visibility = Visibility.Visible;

            // The docking layout is saved on exit, as open views save their state, and restored here.
            var layoutFile = new AppDataFile("DockingLayout.xml");
            if (layoutFile.Exists())
                using (Stream stream = File.OpenRead(layoutFile.FullName))
                    actionPanel.LoadLayout(stream);
            AppConstants.ApplicationExit += () =>
            {
                using (Stream stream = File.Create(layoutFile.FullName))
                    actionPanel.SaveLayout(stream);
            };

            // After IdleTimeoutSeconds without input (ten seconds before the server expires the
            // session) the web service gets a new session; 0 means no idle timeout.
            if (dataAccess.IdleTimeoutSeconds > 0)
            {
                var idleTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(dataAccess.IdleTimeoutSeconds) };
                idleTimer.Tick += (sender, e) => OnIdle(dataAccess);
                PreviewKeyDown += (sender, e) => { idleTimer.Stop(); idleTimer.Start(); };
                PreviewMouseDown += (sender, e) => { idleTimer.Stop(); idleTimer.Start(); };
                idleTimer.Start();
            }
        }

        private static void OnIdle(DataAccess dataAccess)
        {
            try
            {
                dataAccess.ReinitializeWebService();
            }
            catch (Exception ex)
            {
                StatusManager.Instance.SetStatus(ex.Message, FLibErrorLevels.Error);
            }
        }

        /// <summary>
        /// Drags the selected computers as UserSearchResultControl drags users: the actions that
        /// take that many are marked, and the one they are dropped on starts with them.
        /// </summary>
        private void OnComputerDragInitialize(object sender, DragInitializeEventArgs e)
        {
            var computers = m_computerGrid.SelectedItems.OfType<IResourceItem>().Select(computer => computer.Clone()).ToList();
            var payload = DragDropPayloadManager.GeneratePayload(null);
            payload.SetData("DraggedItem", computers);
            e.Data = payload;
            e.AllowedEffects = DragDropEffects.All;
            DragDropHelper.DragStarted(computers.Count);
        }

        private void miAbout_Click(object sender, RoutedEventArgs e)
        {
            // Nothing gives the program's version on the server apart from the server's own.
            new AboutDialog(Title, m_dataAccess.WebServiceVersion, m_dataAccess.WebServiceVersion, m_dataAccess.GetLicenseInfo(),
                m_dataAccess.CurrentUser, actionPanel.ViewModel.LanguageTranslater, actionPanel.ViewModel.AdminMode).ShowDialog();
        }

        /// <summary>
        /// Admin edits of the groups and actions are kept only until saved: with unsaved changes
        /// closing asks to save them, to close without them or to stay. Only admin mode is asked,
        /// as outside it the manager holds just the groups the user may see.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (!actionPanel.ViewModel.AdminMode || !actionPanel.ViewModel.ActionManager.HasChanges())
                return;

            MessageBoxResult result = MessageBox.Show(this, "The configuration has unsaved changes. Save them?", Title, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (result == MessageBoxResult.Yes)
                actionPanel.ViewModel.ActionManager.SaveXMLConfigFile();
            e.Cancel = result == MessageBoxResult.Cancel;
        }
    }
}
