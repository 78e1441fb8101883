using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Input;
using ActionPanel.Common;
using ActionPanel.GUI.Helpers;
using ActionPanel.GUI.Items;
using ActionPanel.GUI.Views;
using ActionPanel.GUI.Views.ControlPanelConfig;
using ActionPanel.GUI.Views.Dialogs;
using ActionPanel.Model;
using ActionPanel.Model.ActionManagement;
using ActionPanel.Model.PluginManagement;
using ActionPanel.PluginBase;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;
using ActionPanel.PluginBase.ViewModels;
using Telerik.Windows.Controls;
using Action = ActionPanel.Model.ActionManagement.Action;

namespace ActionPanel.GUI.ViewModels
{
    /// <summary>
    /// View model of the main panel. It owns the ActionManager, starts actions on the computers
    /// dropped on them, keeps one tab per plugin view in the control's pane group and is the
    /// IActionPanel the plugins talk to. Initialize must run before anything else.
    /// </summary>
    public class ActionPanelViewModel : ViewModelBase, IActionPanel
    {
        #region Members

        private DataAccess m_dataAccess;
        private IActionPanelControl m_control;
        private ControlPanelAdminHelper m_adminHelper;
        private FunctionGroup m_selectedFunctionGroup;

        #endregion

        #region Events

        /// <summary>
        /// Raised when a plugin asks for the computer list to be reloaded; the host owns that list.
        /// </summary>
        public event EventHandler ComputerListRefreshRequested;

        /// <summary>
        /// Raised when a plugin asks for the computer view to be redrawn.
        /// </summary>
        public event EventHandler ComputerViewRefreshRequested;

        #endregion

        #region Properties

        public string ApplicationTitle { get; private set; }

        public IDataAccess DataAccess => m_dataAccess;

        public ActionManager ActionManager { get; private set; }

        public bool AdminMode => ActionManager?.AdminMode == true;

        public ObservableCollection<FunctionGroup> FunctionGroups => ActionManager?.FunctionGroups;

        /// <summary>
        /// The group whose actions are shown; the ActionManager marks the drop targets in it while
        /// a drag runs.
        /// </summary>
        public FunctionGroup SelectedFunctionGroup
        {
            get => m_selectedFunctionGroup;
            set
            {
                m_selectedFunctionGroup = value;
                if (ActionManager != null)
                    ActionManager.CurrentSelectedFunctionGroup = value;
                OnPropertyChanged(nameof(SelectedFunctionGroup));
            }
        }

        public ICommand EditCommand { get; }
        public ICommand NewActionCommand { get; }
        public ICommand NewSeparatorCommand { get; }
        public ICommand NewFunctionGroupCommand { get; }
        public ICommand SaveCommand { get; }
        public ICommand ExportCommand { get; }
        public ICommand ImportCommand { get; }

        #endregion

        #region Constructor

        public ActionPanelViewModel()
        {
            EditCommand = new RelayCommand(OnEdit);
            NewActionCommand = new RelayCommand(OnNewAction);
            NewSeparatorCommand = new RelayCommand(OnNewSeparator);
            NewFunctionGroupCommand = new RelayCommand(o => OnNewFunctionGroup());
            SaveCommand = new RelayCommand(o => ActionManager.SaveXMLConfigFile());
            ExportCommand = new RelayCommand(o => OnExport());
            ImportCommand = new RelayCommand(o => OnImport());
        }

        #endregion

        #region Init

        /// <summary>
        /// Creates the ActionManager, loads the configured function groups and lets drags of
        /// computers mark the actions they can be dropped on.
        /// </summary>
        public void Initialize(DataAccess dataAccess, ILanguageTranslater languageTranslater, IActionPanelControl control, bool adminMode, string applicationTitle)
        {
            m_dataAccess = dataAccess;
            m_control = control;
            m_adminHelper = new ControlPanelAdminHelper(dataAccess);
            LanguageTranslater = languageTranslater;
            ApplicationTitle = applicationTitle;

            ActionManager = new ActionManager(this, languageTranslater, adminMode, dataAccess.AppDataDirectory);
            ActionManager.SetStatusBar = (message, errorLevel) => StatusManager.Instance.SetStatus(message, errorLevel);
            ActionManager.Initialize(dataAccess.UserCacheDisabled);

            DragDropHelper.DragStarted = ActionManager.StartDragAction;
            DragDropHelper.DragEnded = ActionManager.StopDragAction;

            OnPropertyChanged(nameof(FunctionGroups));
            OnPropertyChanged(nameof(AdminMode));
            SelectedFunctionGroup = FunctionGroups.FirstOrDefault();
        }

        #endregion

        #region Actions

        /// <summary>
        /// Starts an action on the given computers: checks their number, pings when the action
        /// asks for it, then lets the ActionManager create or reuse the plugin and shows its view in
        /// a tab.
        /// </summary>
        public async void LoadAction(Action action, List<IResourceItem> computers)
        {
            await LoadActionAsync(action, computers);
        }

        private async Task<PluginInstance> LoadActionAsync(Action action, IList<IResourceItem> computers)
        {
            try
            {
                if (!ActionManager.ValidateComputerCount(action, computers, out string validationMessage))
                {
                    StatusManager.Instance.SetStatus(validationMessage, FLibErrorLevels.Warning);
                    return null;
                }

                if (!await ActionManager.ValidatePingAsync(action, computers))
                    return null;

                PluginInstance pluginInstance = ActionManager.GetPluginInstance(action, computers, false);
                // An executer plugin does its work when it is initialized and has no view.
                if (pluginInstance.Plugin.PluginType != PluginTypes.Executer)
                    ShowPlugin(pluginInstance);

                return pluginInstance;
            }
            catch (Exception ex)
            {
                m_dataAccess.Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
                StatusManager.Instance.ShowMessage(ex.Message, FLibErrorLevels.Error);
                return null;
            }
        }

        /// <summary>
        /// A reused singleton whose tab is still open gets that tab selected; otherwise its view
        /// is taken from where it was hosted before and put in a new tab.
        /// </summary>
        private void ShowPlugin(PluginInstance pluginInstance)
        {
            UserControl view = pluginInstance.Plugin.ContentControl;
            RadPane openPane = Panes.FirstOrDefault(pane => (pane.Tag as TabItemDataModel)?.PluginControl?.Plugin == view);
            if (openPane != null)
            {
                m_control.PaneGroup.SelectedItem = openPane;
                m_control.SelectedItemsControl.Items = pluginInstance.Plugin.SelectedComputers;
                return;
            }

            (view.Parent as Panel)?.Children.Remove(view);
            TabItemDataModel tab = AddTab(pluginInstance.Caption, view, true, pluginInstance.Action);
            pluginInstance.Plugin.PluginContainer = tab.PluginControl;
            m_control.SelectedItemsControl.Items = pluginInstance.Plugin.SelectedComputers;
        }

        public void StartAction(string name, string argument)
        {
            StartAction(name, argument, null, null);
        }

        /// <summary>
        /// Starts the action whose plugin assembly is name on the computers of the current tab,
        /// hands the plugin the argument and, when given, asks it to run the function.
        /// </summary>
        public async void StartAction(string name, string argument, string function, string[] functionParameters)
        {
            Action action = ActionManager.TryGetAction(name);
            if (action == null)
            {
                StatusManager.Instance.SetStatus($"{LanguageTranslater.Translate("ACTION_NOT_FOUND", true)}: {name}", FLibErrorLevels.Warning);
                return;
            }

            var computers = new List<IResourceItem>(m_control.SelectedItemsControl.Items ?? new List<IResourceItem>());
            PluginInstance pluginInstance = await LoadActionAsync(action, computers);
            if (pluginInstance == null)
                return;

            if (!string.IsNullOrEmpty(argument))
                pluginInstance.Plugin.Update(argument);
            if (!string.IsNullOrEmpty(function))
                pluginInstance.Plugin.InvokeFunction(function, functionParameters);
        }

        #endregion

        #region Tabs

        private IEnumerable<RadPane> Panes => m_control.PaneGroup.Items.OfType<RadPane>();

        /// <summary>
        /// Puts a view in a new tab, hosted in a PluginControl, and selects it. Tabs that are not
        /// closable get the default header and are left alone by CloseTab.
        /// </summary>
        public TabItemDataModel AddTab(string title, UserControl view, bool closable, Action actionItem = null)
        {
            var pluginControl = new PluginControl
            {
                ViewModel = new PluginControlViewModel { LanguageTranslater = LanguageTranslater },
                Title = title
            };
            pluginControl.Plugin = view;

            var tab = new TabItemDataModel
            {
                IsSpecial = !closable,
                Title = title,
                ToolTip = title,
                PluginControl = pluginControl,
                ActionItem = actionItem
            };
            AddPane(tab);
            return tab;
        }

        private void AddPane(TabItemDataModel tab)
        {
            var pane = new RadPane
            {
                Header = tab,
                HeaderTemplate = tab.IsSpecial ? m_control.DefaultTabTemplate : m_control.ClosableTabTemplate,
                Content = tab.PluginControl,
                Tag = tab
            };
            m_control.PaneGroup.Items.Add(pane);
            m_control.PaneGroup.SelectedItem = pane;
        }

        /// <summary>
        /// Closes a closable tab unless its plugin refuses.
        /// </summary>
        public void CloseTab(RadPane pane)
        {
            var tab = pane?.Tag as TabItemDataModel;
            if (tab == null || tab.IsSpecial)
                return;

            if (!tab.PluginControl.RequestClosing())
                return;

            pane.Content = null;
            m_control.PaneGroup.Items.Remove(pane);
        }

        public void CloseCurrentTab()
        {
            CloseTab(m_control.PaneGroup.SelectedItem as RadPane);
        }

        /// <summary>
        /// Moves the given closable tab into a window of its own; attaching puts it back into a
        /// new tab.
        /// </summary>
        public void DetachCurrentPlugin(RadPane pane)
        {
            var tab = pane?.Tag as TabItemDataModel;
            if (tab == null || tab.IsSpecial)
                return;

            pane.Content = null;
            m_control.PaneGroup.Items.Remove(pane);

            var window = new DetachWindow(tab)
            {
                HeaderText = tab.Title,
                Header = tab.Title,
                AttachHandler = AddPane
            };
            window.Child.Content = tab.PluginControl;
            window.Show();
        }

        #endregion

        #region IActionPanel

        public void RemoveComputer(string resourceID)
        {
            m_control.SelectedItemsControl.Remove(resourceID);
        }

        public void RefreshComputerList()
        {
            ComputerListRefreshRequested?.Invoke(this, EventArgs.Empty);
        }

        public void RefreshComputerView()
        {
            ComputerViewRefreshRequested?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Admin

        /// <summary>
        /// Opens the editor of a function group, an action or a separator in a tab.
        /// </summary>
        private void OnEdit(object item)
        {
            UserControl editor;
            string name;
            switch (item)
            {
                case SeparatorAction separator:
                    editor = new SeparatorActionConfig(m_dataAccess, LanguageTranslater, separator);
                    name = separator.Name;
                    break;
                case Action action:
                    editor = new ActionConfig(m_dataAccess, LanguageTranslater, action);
                    name = action.Name;
                    break;
                case FunctionGroup functionGroup:
                    editor = new FunctionGroupConfig(m_dataAccess, LanguageTranslater, functionGroup);
                    name = functionGroup.Name;
                    break;
                default:
                    return;
            }

            AddTab(name, editor, true);
        }

        /// <summary>
        /// The group of the new action is the clicked group, or the group of the clicked action.
        /// </summary>
        private static FunctionGroup GetFunctionGroup(object item)
        {
            return item as FunctionGroup ?? (item as Action)?.Parent as FunctionGroup;
        }

        private void OnNewAction(object item)
        {
            FunctionGroup functionGroup = GetFunctionGroup(item);
            if (functionGroup == null)
                return;

            OnEdit(m_adminHelper.CreateAction(functionGroup));
        }

        private void OnNewSeparator(object item)
        {
            FunctionGroup functionGroup = GetFunctionGroup(item);
            if (functionGroup == null)
                return;

            SeparatorAction separator = m_adminHelper.CreateSeparator(functionGroup);
            functionGroup.Items.Insert(0, separator);
            OnEdit(separator);
        }

        private void OnNewFunctionGroup()
        {
            FunctionGroup functionGroup = m_adminHelper.CreateFunctionGroup(ActionManager);
            ActionManager.FunctionGroups.Add(functionGroup);
            OnEdit(functionGroup);
        }

        /// <summary>
        /// Writes the configuration as it is edited now, saved or not, to a file.
        /// </summary>
        private void OnExport()
        {
            var sfd = new Microsoft.Win32.SaveFileDialog { Filter = "XML|*.xml", FileName = "ControlPanelConfig.xml" };
            if (sfd.ShowDialog() == true)
                ActionManager.ExportXmlConfigFile(sfd.FileName);
        }

        /// <summary>
        /// Stores a file as the configuration and shows its groups; a file the schema refuses
        /// changes nothing and its error is shown.
        /// </summary>
        private void OnImport()
        {
            var ofd = new Microsoft.Win32.OpenFileDialog { Filter = "XML|*.xml" };
            if (ofd.ShowDialog() != true)
                return;

            try
            {
                ActionManager.ImportXmlConfigFile(ofd.FileName);
            }
            catch (Exception ex)
            {
                StatusManager.Instance.ShowMessage(ex.Message, FLibErrorLevels.Error);
                return;
            }

            // The manager read the groups into new collections.
            OnPropertyChanged(nameof(FunctionGroups));
            SelectedFunctionGroup = FunctionGroups.FirstOrDefault();
        }

        #endregion
    }
}
