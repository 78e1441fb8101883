/*
 * Backs the editor for one panel action. It exposes the action's name, caption, plugin assembly,
 * function and chosen configuration set to bindings, and sends the editor's commands to the action
 * or to DataAccess. Setting an action selects its first reference, and that reference's assembly
 * drives InitializeCurrentAssembly. That method loads the plugin's functions, description and help
 * link, plus its variable sets, from which RefreshAppConfigInstances builds the ordered list of
 * sets. The add, delete, refresh and edit handlers re-read the variable map before rebuilding that
 * list, because the list is derived from it. The plugin and directory lists are static and filled
 * by the first Initialize that succeeds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using ActionPanel.AppConfigControl;
using ActionPanel.Common;
using ActionPanel.GUI.ComputerListEditor;
using ActionPanel.GUI.Views.Dialogs;
using ActionPanel.Model;
using ActionPanel.Model.ActionManagement;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;
using ActionPanel.PluginBase.SCCMWebService;
using Action = ActionPanel.Model.ActionManagement.Action;

namespace ActionPanel.GUI.ViewModels.ControlPanelConfig
{
    public class ActionConfigViewModel: ControlPanelBaseViewModel
    {
        #region MEMBERS
        /// <summary>
        /// Static, so it is shared by every instance: once one instance has loaded the plugin and
        /// directory lists, later instances skip that loading in Initialize.
        /// </summary>
        private static bool m_initialized;
        private Action m_currentAction;
        private ActionReference m_currentActionReference;
        private Visibility m_requiredDirectoryVisibility;
        private ObservableCollection<string> m_currentActionFunctions;
        private string m_currentDescription;
        private bool m_isCaptionReadOnly;
        /// <summary>
        /// Created on the first icon edit and then reused, so the images load only once.
        /// </summary>
        private ImageDialog m_imageDialog;
        /// <summary>
        /// Variable sets of the current plugin, keyed by set ID and then by variable name. The set
        /// list, Variables, AppConfigVisibility and the delete rule are all derived from this map,
        /// so it must be replaced before any of them is refreshed.
        /// </summary>
        private Dictionary<Guid, Dictionary<string, ApplicationVariable>> m_applicationVariables;
        private string m_currentHelpLink;
        private AppConfigInstance m_currentAppConfigInstance;
        private Visibility m_databaseConnectionVisibility;
        /// <summary>
        /// Created on the first configuration edit and reused for later edits.
        /// </summary>
        private AppConfigDialog m_appConfigDialog;
        private ObservableCollection<AppConfigInstance> m_configInstances;
        #endregion

        #region PROPERTIES

        /// <summary>
        /// Static list of plugin names. It starts with an empty entry so that no plugin can be
        /// selected.
        /// </summary>
        public static ObservableCollection<string> Assemblies { get; } = new ObservableCollection<string>();

        public ObservableCollection<AppConfigInstance> AppConfigInstances
        {
            get => m_configInstances;
            private set
            {
                m_configInstances = value;
                OnPropertyChanged(nameof(AppConfigInstances));
            }
        }

        /// <summary>
        /// Static list of directory names, filled in the same way as Assemblies, with a leading
        /// empty entry.
        /// </summary>
        public static ObservableCollection<string> RequiredDirectories { get; } = new ObservableCollection<string>();

        /// <summary>
        /// Every value of the enum, for a combo box. Enum.GetValues returns them in the order of
        /// their underlying values.
        /// </summary>
        public IEnumerable<ActionReference.eSelectedComputer> SelectedComputerEnum => Enum.GetValues(typeof(ActionReference.eSelectedComputer)).Cast<ActionReference.eSelectedComputer>();

        /// <summary>
        /// Built from two translations, for example "Edit: Restart" when "Edit" translates to
        /// itself and the action is named Restart. With no translator or no action, only the
        /// separators remain.
        /// </summary>
        public string HeaderText => $"{LanguageTranslater?.Translate("Edit", false)}: {LanguageTranslater?.Translate(CurrentAction?.Name, true)}";

        public Visibility RequiredDirectoryVisibility
        {
            get => m_requiredDirectoryVisibility;
            private set
            {
                m_requiredDirectoryVisibility = value;
                OnPropertyChanged(nameof(RequiredDirectoryVisibility));
            }
        }

        public bool IsCaptionReadOnly
        {
            get => m_isCaptionReadOnly;
            set
            {
                m_isCaptionReadOnly = value;
                // Turning locking on with an action loaded copies the name into the caption at
                // once, so both start equal. Turning it off leaves the caption as it is.
                if (value && CurrentAction != null)
                {
                    CurrentCaption = CurrentName;
                }

                OnPropertyChanged(nameof(IsCaptionReadOnly));
            }
        }

        /// <summary>
        /// The function list always starts with an empty entry, so a count above one means the
        /// plugin offers at least one real function. For example, ["", "Run"] enables the selector.
        /// </summary>
        public bool IsFunctionEnabled => CurrentActionFunctions.Count > 1;

        public Action CurrentAction
        {
            get => m_currentAction;
            set
            {
                m_currentAction = value;

                // Only an action with items gets a new reference and a plugin reload. With no
                // items, the previous reference and plugin data stay as they were.
                if (value?.Items.Count > 0)
                {
                    // Only the first reference is edited here. Cast throws if an item is not an
                    // ActionReference.
                    CurrentActionReference = value.Items.Cast<ActionReference>().FirstOrDefault();
                    InitializeCurrentAssembly();
                }

                // A caption equal to the name switches on caption locking, so later name edits
                // carry over to the caption; a differing caption switches it off.
                IsCaptionReadOnly = CurrentName == CurrentCaption;

                OnPropertyChanged(nameof(CurrentAction));
                OnPropertyChanged(nameof(CurrentName));
                OnPropertyChanged(nameof(CurrentCaption));
                OnPropertyChanged(nameof(HeaderText));
            }
        }

        public string CurrentCaption
        {
            get => CurrentAction?.Caption;
            set
            {
                if (CurrentAction != null)
                {
                    CurrentAction.Caption = value;
                    OnPropertyChanged(nameof(CurrentCaption));
                }
            }
        }

        public string CurrentName
        {
            get => CurrentAction?.Name;
            set
            {
                if (CurrentAction != null)
                {
                    CurrentAction.Name = value;
                    // While locked, each name edit goes through CurrentCaption, so the caption
                    // follows the name and raises its own change notice.
                    if (IsCaptionReadOnly)
                    {
                        CurrentCaption = value;
                    }

                    OnPropertyChanged(nameof(CurrentName));
                    OnPropertyChanged(nameof(HeaderText));
                }
            }
        }

        public ObservableCollection<string> CurrentActionFunctions
        {
            get => m_currentActionFunctions;
            private set { 
                m_currentActionFunctions = value;
                OnPropertyChanged(nameof(CurrentActionFunctions));
            }
        } 

        public string CurrentAssembly
        {
            get => CurrentActionReference?.Assembly;
            set
            {
                if (CurrentActionReference != null)
                {
                    CurrentActionReference.Assembly = value;
                }
                // The plugin data is reloaded even when no reference exists.
                // InitializeCurrentAssembly then returns early because CurrentAssembly reads as
                // null.
                InitializeCurrentAssembly();
                OnPropertyChanged(nameof(CurrentAssembly));
                OnPropertyChanged(nameof(IsFunctionEnabled));
                // The comparison ignores case, because both sides are upper-cased.
                // "ExecuterPlugin" shows the required-directory picker, and any other value or
                // null hides it.
                if (value?.ToUpper() == "EXECUTERPLUGIN")
                {
                    RequiredDirectoryVisibility = Visibility.Visible;
                }
                else
                {
                    RequiredDirectoryVisibility = Visibility.Collapsed;
                }
            }
        }

        public AppConfigInstance CurrentAppConfigInstance
        {
            get => m_currentAppConfigInstance;
            set
            {
                m_currentAppConfigInstance = value;
                // A null selection leaves the action's stored set ID unchanged. Variables is
                // notified in both cases, because its keys depend on the selected ID.
                if (!Equals(value, null) && CurrentAction != null)
                {
                    CurrentAction.ApplicationVariablesInstanceID = value.InstanceID;
                }

                OnPropertyChanged(nameof(CurrentAppConfigInstance));
                OnPropertyChanged(nameof(Variables));
            }
        }

        /// <summary>
        /// The names of the current configuration set's variables (the default set without a
        /// selection), which the Argument menu inserts as text.
        /// </summary>
        public IEnumerable<string> Variables => m_applicationVariables?.FirstOrDefault(pair => pair.Key.Equals(CurrentAppConfigInstance?.InstanceID ?? Guid.Empty)).Value?.Keys;

        public string CurrentDescription
        {
            get => m_currentDescription;
            private set {
                m_currentDescription = value;
                OnPropertyChanged(nameof(CurrentDescription));
            }
        }

        public string CurrentHelpLink
        {
            get => m_currentHelpLink;
            private set
            {
                m_currentHelpLink = value;
                OnPropertyChanged(nameof(CurrentHelpLink));
            }
        }

        public ActionReference CurrentActionReference
        {
            get => m_currentActionReference;
            set { 
                m_currentActionReference = value;
                OnPropertyChanged(nameof(CurrentActionReference));
                // CurrentAssembly is read through the reference, so replacing the reference also
                // changes it for bindings.
                OnPropertyChanged(nameof(CurrentAssembly));
            }

        }
        public ICommand AppConfigCommand { get; private set; }
        public ICommand MoveToCommand { get; private set; }
        public ICommand HelpLinkCommand { get; private set; }
        public ICommand AddConfigurationCommand { get; }
        public ICommand DeleteConfigurationCommand { get; }
        public ICommand RefreshConfigurationCommand { get; private set; }

        public Visibility AppConfigVisibility
        {
            get
            {
                // Collapsed when the plugin has no variable sets or none have been loaded.
                if (!IsAppConfigVisible) return Visibility.Collapsed;

                return Visibility.Visible;
            }
        }
        public bool IsAppConfigVisible => m_applicationVariables != null && m_applicationVariables.Count > 0;

        public bool CanEditGlobalConfiguration { get; private set; }

        /// <summary>
        /// Decides whether the selected set may be deleted, in this order: a global set needs
        /// global edit rights; there must be more than one set; and the selection must be neither
        /// the Guid.Empty set nor the all-F set. With no selection, the null-propagated comparisons
        /// yield false.
        /// </summary>
        public bool CanDeleteConfiguration
        {
            get
            {
                if (CurrentAppConfigInstance?.IsGlobal == true && !CanEditGlobalConfiguration) return false;
                // Example: three sets with a user-named local set selected gives true. With only
                // one set, or the all-F set selected, it gives false.
                if (m_applicationVariables?.Count > 1 && CurrentAppConfigInstance?.InstanceID.Equals(Guid.Empty) == false)
                    return CurrentAppConfigInstance?.InstanceID.Equals(new Guid("FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF")) == false;
                return false;
            }
        }

        #endregion

        #region CONSTRUCTOR

        public ActionConfigViewModel()
        {
            CurrentActionFunctions = new ObservableCollection<string>();
            
            EditIconCommand = new RelayCommand((o) => OnEditIcon());
            DeleteCommand = new RelayCommand((o) => OnDelete());
            MoveUpCommand = new RelayCommand((o) => OnMoveUp());
            MoveDownCommand = new RelayCommand((o) => OnMoveDown());
            MoveFirstCommand = new RelayCommand((o) => OnMoveFirst());
            MoveLastCommand = new RelayCommand((o) => OnMoveLast());
            AppConfigCommand = new RelayCommand(
                (o) => OnEditAppConfig(),
                (o) => IsAppConfigVisible
            );
            // The bool parameter chooses between a global and a local set. Both the add and delete
            // commands are disabled while no variable sets are loaded.
            AddConfigurationCommand = new RelayCommand<bool>(OnAddAppConfig, (o) => IsAppConfigVisible);
            DeleteConfigurationCommand = new RelayCommand<bool>(OnDeleteAppConfig, (o) => CanDeleteConfiguration);
            RefreshConfigurationCommand = new RelayCommand(OnRefreshAppConfig);
            CloneCommand = new RelayCommand((o) => OnClone());
            MoveToCommand = new RelayCommand(OnMoveTo);
            HelpLinkCommand = new RelayCommand(OnOpenHelpLink);
            

            // A change of the inherited TranslationKey is copied into the action's name. Through
            // CurrentName, it also reaches the caption while caption locking is on.
            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(TranslationKey))
                {
                    CurrentName = TranslationKey;
                }
            };
        }

        /// <summary>
        /// Per-instance state is set on every call: the base setup, the translator and the
        /// global-edit right taken from the primary flag. Only the web service lookups are guarded
        /// by the static flag, so they run until one call completes.
        /// </summary>
        public override void Initialize(DataAccess dataAccess, ILanguageTranslater languageTranslater)
        {
            try
            {
                base.Initialize(dataAccess, languageTranslater);
                CanEditGlobalConfiguration = dataAccess.AppConfig.IsPrimary;
                LanguageTranslater = languageTranslater;
                if (m_initialized)
                {
                    return;
                }


                DataAccess = dataAccess;

                DataSet dataSet = dataAccess.WebService.GetPluginVersionConfig();
                Assemblies.Clear();
                Assemblies.Add("");
                // Only rows whose name ends in "Plugin" are kept, and the match is case-sensitive.
                // For example, rows "MailPlugin" and "Helper" give ["", "MailPlugin"].
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    string name = row["Name"].ToString();
                    if (name.EndsWith("Plugin"))
                        Assemblies.Add(row["Name"].ToString());
                }

                DataSet requiredDirectorySet = dataAccess.WebService.GetRequiredDirectoryConfig();

                RequiredDirectories.Clear();
                RequiredDirectories.Add("");
                foreach (DataRow row in requiredDirectorySet.Tables[0].Rows)
                {
                    RequiredDirectories.Add(row["Name"].ToString());
                }
                // The flag is set only after both lists are filled. An exception before this point
                // is logged, and the next Initialize tries again.
                m_initialized = true;
                OnPropertyChanged();
            }
            catch (Exception e)
            {
                LogError(e);
            }
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Asks DataAccess to reload the variables from their store, then reads the current
        /// plugin's sets again into the map.
        /// </summary>
        private void OnRefreshAppConfig()
        {
            try
            {
                UiServices.SetBusyState();
                DataAccess.RefreshApplicationVariables();
                m_applicationVariables = DataAccess.GetApplicationVariables(CurrentAssembly);

                OnPropertyChanged();
            }
            catch (Exception e)
            {
                LogError(e);
            }
        }

        /// <summary>
        /// Loads everything that depends on the chosen plugin. A blank assembly returns early, and
        /// so does a plugin the web service does not know, after a warning; in both cases the
        /// previous functions, description and help link stay in place.
        /// </summary>
        private void InitializeCurrentAssembly()
        {
            try
            {
                UiServices.SetBusyState();
                if (string.IsNullOrWhiteSpace(CurrentAssembly))
                {
                    return;
                }

                PluginVersionConfigData pluginVersionConfigData =
                    DataAccess.WebService.GetPluginVersionConfig(CurrentAssembly);

                if (pluginVersionConfigData is null)
                {
                    MessageBox.Show(LanguageTranslater.Translate("PLUGIN_NOT_FOUND", false), "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // Only when the plugin has variable sets are the list and the selection rebuilt.
                // The selection is the set whose ID the action stores, or null if no set matches.
                m_applicationVariables = DataAccess.GetApplicationVariables(CurrentAssembly);

                if (m_applicationVariables.Count > 0)
                {
                    RefreshAppConfigInstances();
                    CurrentAppConfigInstance = AppConfigInstances.FirstOrDefault(pair =>
                        pair.InstanceID.Equals(CurrentAction.ApplicationVariablesInstanceID));
                }

                CurrentActionFunctions = new ObservableCollection<string>(pluginVersionConfigData.Functions);
                // The leading empty entry lets the action have no function selected.
                // IsFunctionEnabled relies on it when it tests for more than one entry.
                CurrentActionFunctions.Insert(0, "");
                CurrentDescription = pluginVersionConfigData.Description;
                CurrentHelpLink = pluginVersionConfigData.HelpLink;
                OnPropertyChanged();
            }
            catch (Exception e)
            {
                LogError(e);
            }
        }

        /// <summary>
        /// Rebuilds the list of sets from the map, one entry per key. Each set's name and global
        /// flag come from its first variable, so a set with no variables throws here; the catch
        /// logs it and the old list stays.
        /// </summary>
        protected void RefreshAppConfigInstances()
        {
            try
            {
                ObservableCollection<AppConfigInstance> configInstances = new ObservableCollection<AppConfigInstance>();
                if (m_applicationVariables.Count == 0) return;
                foreach (KeyValuePair<Guid, Dictionary<string, ApplicationVariable>> pair in m_applicationVariables)
                {
                    AppConfigInstance instance = new AppConfigInstance
                    {
                        InstanceID = pair.Key,
                        InstanceName = pair.Value.FirstOrDefault().Value.InstanceName,
                        IsGlobal = pair.Value.FirstOrDefault().Value.IsGlobal
                    };
                    if (instance.InstanceID.Equals(Guid.Empty) || instance.InstanceID.Equals(new Guid("FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF")))
                    {
                        configInstances.Insert(0, instance);
                    }
                    else
                    {
                        configInstances.Add(instance);
                    }
                }

                AppConfigInstance defaultInstance =
                    configInstances.FirstOrDefault(instance =>
                        instance.InstanceID.Equals(new Guid("FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF")));
                AppConfigInstance localDefaultInstance =
                    configInstances.FirstOrDefault(instance => instance.InstanceID.Equals(Guid.Empty));

                // Sorting by DisplayName undoes the earlier inserts. The two moves then put the
                // all-F set first and the Guid.Empty set in front of it. Example: Zeta,
                // Guid.Empty, Alpha and all-F end up as Guid.Empty, all-F, Alpha, Zeta.
                configInstances = new ObservableCollection<AppConfigInstance>(configInstances.OrderBy(instance => instance.DisplayName));
                if (!Equals(defaultInstance, null))
                {
                    configInstances.Move(configInstances.IndexOf(defaultInstance), 0);
                }
                configInstances.Move(configInstances.IndexOf(localDefaultInstance), 0);
                // The list is assigned as a whole, so bindings get one change notice for the new
                // collection.
                AppConfigInstances = configInstances;
            }
            catch (Exception e)
            {
                LogError(e);
            }
        }
        private void OnOpenHelpLink(object objLink)
        {
            try
            {
                if (objLink != null)
                {
                    // The link is handed to Process.Start as a string. Any failure is shown to the
                    // user and also logged.
                    Process.Start(objLink.ToString());
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                DataAccess.Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, e.Message, e.StackTrace, FLibErrorLevels.Error);
            }
        }

        private void OnAddAppConfig(bool isGlobal)
        {
            try
            {
                // A global add creates the all-F set directly under the name "DEFAULT" and without
                // a name dialog, but only while no set with that ID exists. Otherwise it falls
                // through to the named dialog like a local add.
                if (isGlobal)
                {
                    if (AppConfigInstances.FirstOrDefault(instance =>
                            instance.InstanceID.Equals(new Guid("FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF"))) == null)
                    {
                        AppConfigInstance instance = DataAccess.CreateApplicationVariableInstance(CurrentAssembly, "DEFAULT", true, true);
                        // The map is re-read before the list is rebuilt, because
                        // RefreshAppConfigInstances reads the map. The new set is then found again
                        // by the ID that creation returned, and opened for editing.
                        m_applicationVariables = DataAccess.GetApplicationVariables(CurrentAssembly);
                        RefreshAppConfigInstances();
                        CurrentAppConfigInstance = AppConfigInstances.FirstOrDefault(pair => pair.InstanceID.Equals(instance.InstanceID));
                        OnEditAppConfig();
                        return;
                    }
                }

                EditDialog editDialog = new EditDialog("", isGlobal);
                // Names are checked for duplicates before the dialog can close with a result. A
                // cancelled dialog creates nothing.
                editDialog.Validate += EditDialogOnValidate;
                editDialog.DialogClosed += (result, name) =>
                {
                    if (!result)
                    {
                        return;
                    }
                    else
                    {
                        AppConfigInstance instance = DataAccess.CreateApplicationVariableInstance(CurrentAssembly, name, isGlobal, false);
                        m_applicationVariables = DataAccess.GetApplicationVariables(CurrentAssembly);
                        RefreshAppConfigInstances();
                        CurrentAppConfigInstance = AppConfigInstances.FirstOrDefault(pair => pair.InstanceID.Equals(instance.InstanceID));
                        OnEditAppConfig();
                    }
                };
                editDialog.ShowDialog();
            }
            catch (Exception e)
            {
                LogError(e);
            }
        }



        /// <summary>
        /// Rejects a name that is already used in the same scope, comparing upper-cased names. With
        /// a local "PROD", a new local "Prod" is refused, but a new global "Prod" is accepted.
        /// </summary>
        private void EditDialogOnValidate(object sender, EditDialog.ValidationEventArgs e)
        {
            bool isGlobal;
            try
            {
                // The scope comes from the event's Tag. Anything other than a boxed true counts as
                // local.
                isGlobal = e.Tag as bool? == true;
                e.IsValid = AppConfigInstances.FirstOrDefault(pair =>
                                pair.InstanceName.ToUpper().Equals(e.Name.ToUpper()) && pair.IsGlobal.Equals(isGlobal)) ==
                            null;
                if (!e.IsValid)
                {
                    MessageBox.Show(LanguageTranslater.Translate("ERROR_APPCONFIG_EXISTS", false), "", MessageBoxButton.OK, MessageBoxImage.Error);
                } 
            }
            catch (Exception exception)
            {
                LogError(exception);
            }
        }

        private void OnDeleteAppConfig()
        {
            try
            {
                MessageBoxResult result = MessageBox.Show(LanguageTranslater.Translate("Q_DELETE_APPCONFIG", false), CurrentAssembly, MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result != MessageBoxResult.Yes)
                {
                    return;
                }

                // With no selection, the call gets Guid.Empty and the local scope. A false return
                // shows an error and leaves the map and the list unchanged.
                if (!DataAccess.DeleteApplicationVariableInstance(CurrentAssembly, CurrentAppConfigInstance?.InstanceID ?? Guid.Empty, CurrentAppConfigInstance?.IsGlobal == true))
                {
                    MessageBox.Show("Error while deleting application variable.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                m_applicationVariables = DataAccess.GetApplicationVariables(CurrentAssembly);

                // The Guid.Empty set is looked up in the old list before the rebuild, so the
                // selection moves to that set afterwards, or to null if there is none.
                AppConfigInstance defaultInstance =
                    AppConfigInstances.FirstOrDefault(pair => pair.InstanceID.Equals(Guid.Empty));
                RefreshAppConfigInstances();
                CurrentAppConfigInstance = AppConfigInstances.FirstOrDefault(pair => pair.InstanceID.Equals(defaultInstance?.InstanceID));
            }
            catch (Exception e)
            {
                LogError(e);
            }
        }

        private void OnClone()
        {
            try
            {
                CurrentAction.Clone();
            }
            catch (Exception e)
            {
                LogError(e);
            }
        }

        private void OnEditAppConfig()
        {
            try
            {
                if (m_appConfigDialog == null)
                {
                    m_appConfigDialog = new AppConfigDialog(LanguageTranslater);
                }

                // Global sets open read-only unless this side may edit global configuration. Local
                // sets are always editable.
                bool isReadOnly = CurrentAppConfigInstance?.IsGlobal == true && !CanEditGlobalConfiguration;
                // The indexer throws if the selected ID, or Guid.Empty when there is no selection,
                // is not in the map. The catch below logs that case.
                m_appConfigDialog.ShowDialog(
                    m_applicationVariables[CurrentAppConfigInstance?.InstanceID ?? Guid.Empty],
                    isReadOnly
                );
                if (m_appConfigDialog.DialogResult == true)
                {
                    // Settings are saved one by one as strings. The first failure stops the loop,
                    // and settings saved before it stay saved.
                    foreach (IControlSetting setting in m_appConfigDialog.Settings)
                    {
                        if (!DataAccess.SetApplicationVariable(CurrentAssembly, CurrentAppConfigInstance?.InstanceID ?? Guid.Empty, setting.Name, setting.GetValue().ToString(), CurrentAppConfigInstance?.IsGlobal == true))
                        {
                            MessageBox.Show("Error while saving application variable.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogError(e);
            }
        }

        private void OnDelete()
        {
            try
            {
                // The question defaults to No, so only an explicit Yes deletes the action.
                var result = MessageBox.Show(LanguageTranslater.Translate("Q_DELETE_ACTION", false), LanguageTranslater.Translate("ADMIN_TITLE", false), MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
                if(result != MessageBoxResult.Yes)
                {
                    return;
                }

                CurrentAction.Delete();
            }
            catch (Exception e)
            {
                LogError(e);
            }
        }

        /// <summary>
        /// The four move handlers, like OnMoveTo below, have no exception handling and require
        /// CurrentAction to be set.
        /// </summary>
        private void OnMoveLast()
        {
            CurrentAction.MoveLast();
        }

        private void OnMoveFirst()
        {
            CurrentAction.MoveFirst();
        }

        private void OnMoveUp()
        {
            CurrentAction.MoveUp();
        }

        private void OnMoveDown()
        {
            CurrentAction.MoveDown();
        }

        private void OnMoveTo(object objFunctionGroup)
        {
            // A command parameter that is not a FunctionGroup is ignored.
            if (!(objFunctionGroup is FunctionGroup functionGroup))
            {
                return;
            }

            CurrentAction.MoveTo(functionGroup);
        }

        /// <summary>
        /// Puts the action into edit mode while the view is shown. OnUnloaded takes it out again,
        /// and both do nothing without an action.
        /// </summary>
        public override void OnLoaded()
        {
            if(this.CurrentAction is null)
            {
                return;
            }
            this.CurrentAction.IsInEditMode = true;
        }

        public override void OnUnloaded()
        {
            if (this.CurrentAction is null)
            {
                return;
            }
            this.CurrentAction.IsInEditMode = false;
        }
        /// <summary>
        /// The first call creates the dialog and awaits its image loading behind a busy overlay.
        /// Later calls reuse it without loading again.
        /// </summary>
        private async void OnEditIcon()
        {
            UiServices.SetBusyState();
            if (m_imageDialog == null)
            {
                SetBusyState(true, LanguageTranslater.Translate("LOADING_IMAGES", false));
                m_imageDialog = new ImageDialog();
                m_imageDialog.ItemSelected  += (sender, item) =>
                {
                    // The handler reads CurrentAction when an image is picked, so the image goes
                    // to the action being edited at that time, not to the one present when the
                    // dialog was created.
                    CurrentAction.IconPath = item.Path;
                    CurrentAction.Icon = item.Icon;
                };
                await m_imageDialog.ViewModel.Initialize(DataAccess);
                SetBusyState(false, "");
            }

            // The main window is blurred only while the modal dialog is open and is reset as soon
            // as ShowDialog returns.
            PluginBase.StatusManager.Instance.IsMainWindowBlurred = true;
            m_imageDialog.ShowDialog();
            PluginBase.StatusManager.Instance.IsMainWindowBlurred = false;
        }

        #endregion
    }
}
