/*
 * Loads the panel configuration from the ControlPanelConfig application variable into
 * FunctionGroups, creates or reuses plugin instances for actions, and turns the groups back into
 * XML for saving, export and change checks. Initialize must run first. It prepares PluginManager
 * with the assembly path and then parses the config, keeping only groups that pass the enabled
 * state, admin mode and role-grant checks. ValidateComputerCount and ValidatePingAsync check the
 * selected computers for an action. GetPluginInstance then picks the ActionReference that fits the
 * OS version, fills the placeholders, wires application variables and an optional AppConfigBase,
 * and keeps the instance in m_pluginInstances so it can be told about application exit.
 * StartDragAction and StopDragAction set and clear CanDrop on the selected group's actions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using ActionPanel.Model.Helpers;
using ActionPanel.Model.LanguageManagement;
using ActionPanel.Model.PluginManagement;
using ActionPanel.PluginBase;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;
using ActionPanel.PluginBase.SCCMWebService;
using Microsoft.XmlDiffPatch;

namespace ActionPanel.Model.ActionManagement
{
    /// <summary>
    /// Holds the loaded groups and every plugin instance it has created. Most public members read
    /// FunctionGroups, which is only assigned by LoadXMLConfigFile, so Initialize must have run
    /// before them.
    /// </summary>
    public class ActionManager : IActionManager
    {
        #region Member

        /// <summary>
        /// Filled with an `as` cast, so it is null when DataAccess is not of type DataAccess. It
        /// supplies the site values for placeholders and the ping call.
        /// </summary>
        private readonly DataAccess m_dataAccess;
        private readonly ILanguageTranslater m_languageTranslater;
        /// <summary>
        /// Set by StartDragAction, even when that method returns early, so StopDragAction only
        /// resets CanDrop after a start.
        /// </summary>
        private bool m_dragActionStarted;
        /// <summary>
        /// Grows with every newly created plugin instance and is never pruned here.
        /// GetPluginInstance searches it for reuse, and OnApplicationExit notifies every entry.
        /// </summary>
        private readonly List<PluginInstance> m_pluginInstances;
        private readonly ILogging m_logging;
        /// <summary>
        /// Holds one pending ping task per action while ValidatePingAsync awaits it. The entry is
        /// removed once the ping finishes.
        /// </summary>
        private readonly Dictionary<Action, Task> m_tasks;

        #endregion

        #region Events

        public event EventHandler ApplicationStarting;
        public event EventHandler ApplicationStarted;

        #endregion

        #region Properties

        public IActionPanel ActionPanel { get; }
        public ActionPluginManager PluginManager { get; }
        /// <summary>
        /// Callback for status-bar text. It may be null, so it is always invoked with `?.`.
        /// </summary>
        public Action<string, FLibErrorLevels> SetStatusBar { get; set; }
        /// <summary>
        /// Fixed at construction. When true, disabled groups and context groups are kept, and role
        /// checks are skipped.
        /// </summary>
        public bool AdminMode { get; }
        public bool EnableSecurity { get; set; }
        /// <summary>
        /// Filled by LoadXMLConfigFile only when EnableSecurity is on and AdminMode is off.
        /// Otherwise it keeps its previous value, which is null on the first load.
        /// </summary>
        public List<RequiredGroupMembership> RequiredGroupMemberships { get; private set; }
        public string ConfigXSDFile { get; set; }
        public ObservableCollection<FunctionGroup> FunctionGroups { get; private set; }
        public ObservableCollection<FunctionGroup> ContextGroups { get; private set; }
        /// <summary>
        /// The group whose Items StartDragAction and StopDragAction update.
        /// </summary>
        public FunctionGroup CurrentSelectedFunctionGroup { get; set; }

        #endregion

        #region CTOR

        /// <summary>
        /// Subscribes to the static AppConstants.ApplicationExit event, so OnApplicationExit runs
        /// on this instance when that event is raised.
        /// </summary>
        public ActionManager(IActionPanel actionPanel, ILanguageTranslater languageTranslater, bool adminMode, string clientAppDataDir)
        {
            m_pluginInstances = new List<PluginInstance>();
            m_dataAccess = actionPanel.DataAccess as DataAccess;
            m_tasks = new Dictionary<Action, Task>();
            PluginManager = new ActionPluginManager(m_dataAccess);
            m_languageTranslater = languageTranslater;
            m_dataAccess = actionPanel.DataAccess as DataAccess;
            m_logging = actionPanel.DataAccess.Logging;
            AdminMode = adminMode;
            ActionPanel = actionPanel;
            AppConstants.ApplicationExit += OnApplicationExit;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The order matters. The plugin manager is initialized with the web access assembly path
        /// before the config is parsed. userCacheDisabled is passed on to the role check in
        /// LoadXMLConfigFile, and any load error is rethrown to the caller.
        /// </summary>
        public void Initialize(bool userCacheDisabled = false)
        {
            PluginManager.Initialize(m_dataAccess.WebAccess.AssemblyPath.ToString());
            LoadXMLConfigFile(userCacheDisabled);
        }

        /// <summary>
        /// Calls OnApplicationExit on each plugin created through GetPluginInstance, including
        /// non-singleton ones that were never reused.
        /// </summary>
        private void OnApplicationExit()
        {
            foreach (var pluginInstance in m_pluginInstances)
            {
                pluginInstance.Plugin.OnApplicationExit();
            }
        }

        /// <summary>
        /// Marks which actions in the current group accept a drop of count computers. UserDefined
        /// is always droppable and None never is. Single and SingleWithPing need exactly one
        /// computer, and Multiple needs at least one. For example, count 2 gives Single false and
        /// Multiple true, and count 0 gives both false. Any other enum value leaves CanDrop
        /// unchanged.
        /// </summary>
        public void StartDragAction(int count)
        {
            // Set before the checks below, so StopDragAction still runs its own checks after an
            // early return here.
            m_dragActionStarted = true;
            if (CurrentSelectedFunctionGroup?.Items == null)
            {
                ActionPanel.DataAccess.Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, "CurrentSelectedFunctionGroup is null!", FLibErrorLevels.Error);
                return;
            }

            if (CurrentSelectedFunctionGroup.Items.Count == 0)
            {
                ActionPanel.DataAccess.Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, "No items selected while dragging.", FLibErrorLevels.Error);
                return;
            }

            foreach (Action action in CurrentSelectedFunctionGroup.Items)
            {
                switch (action.SelectedComputer)
                {
                    case ActionReference.eSelectedComputer.UserDefined:
                        action.CanDrop = true;
                        break;
                    case ActionReference.eSelectedComputer.None:
                        action.CanDrop = false;
                        break;
                    case ActionReference.eSelectedComputer.Single:
                    case ActionReference.eSelectedComputer.SingleWithPing:
                        action.CanDrop = count == 1;
                        break;
                    case ActionReference.eSelectedComputer.Multiple:
                        action.CanDrop = count > 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Undoes StartDragAction by setting CanDrop back to null on every action in the current
        /// group. A call without a preceding start returns at once.
        /// </summary>
        public void StopDragAction()
        {
            if (!m_dragActionStarted)
                return;
            m_dragActionStarted = false;
            if (CurrentSelectedFunctionGroup?.Items == null)
            {
                ActionPanel.DataAccess.Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, "CurrentSelectedFunctionGroup is null!", FLibErrorLevels.Error);
                return;
            }

            if (CurrentSelectedFunctionGroup.Items.Count == 0)
            {
                ActionPanel.DataAccess.Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, "No items selected while dragging.", FLibErrorLevels.Error);
                return;
            }

            foreach (Action action in CurrentSelectedFunctionGroup.Items)
            {
                action.CanDrop = null;
            }
        }

        /// <summary>
        /// Searches the groups in order and returns the first action that has a reference whose
        /// Assembly matches name, ignoring case through ToUpper on both sides. Returns null when no
        /// action matches.
        /// </summary>
        public Action TryGetAction(string name)
        {
            foreach (FunctionGroup functionGroup in FunctionGroups)
            {
                foreach (Action action in functionGroup.Items)
                {
                    // The `as` cast makes non-ActionReference items compare as null, so they never
                    // match.
                    if (action.Items.Any(item => (item as ActionReference)?.Assembly.ToUpper() == name.ToUpper()))
                        return action;
                }
            }
            return null;
        }

        /// <summary>
        /// Chooses which reference of an action to use on this machine. An action with a single
        /// item is returned without any version check. With several items, the first one in list
        /// order whose MinVersion/MaxVersion range contains Environment.OSVersion wins, and a bound
        /// of "unknown" is left open. If no item fits, an exception is thrown, logged and rethrown.
        /// </summary>
        public ActionReference GetActionReference(Action action)
        {
            var CurrentMethod = MethodBase.GetCurrentMethod().MethodHandle;
            try
            {
                // Cast requires the single item to be an ActionReference, otherwise the cast
                // throws.
                if (action.Items.Count == 1)
                {
                    return action.Items.Cast<ActionReference>().FirstOrDefault();
                }

                ActionReference result = null;
                Version currentOSVersion = null;
                Version minVersion = null;
                Version maxVersion = null;
                string msg = string.Empty;
                // System.Version counts missing components as lower. With OS 10.0.19045, a
                // MinVersion of "10.0" passes, but a MaxVersion of "10.0" fails because 10.0 <
                // 10.0.19045.
                currentOSVersion = Environment.OSVersion.Version;
                foreach (ActionReference item in action.Items.Cast<ActionReference>())
                {
                    // Reset for each item, so a bound parsed for an earlier reference does not
                    // carry over.
                    minVersion = null;
                    maxVersion = null;
                    if (item.MinVersion != "unknown")
                        if (Helper.TryParseVersion(item.MinVersion))
                            minVersion = new Version(item.MinVersion);
                        else
                            ActionPanel.DataAccess.Logging.LogEvent(CurrentMethod, "The min version is not correct. Version = " + item.MinVersion, FLibErrorLevels.Error);
                    if (item.MaxVersion != "unknown")
                        if (Helper.TryParseVersion(item.MaxVersion))
                            maxVersion = new Version(item.MaxVersion);
                        else
                            ActionPanel.DataAccess.Logging.LogEvent(CurrentMethod, "The max version is not correct. Version = " + item.MaxVersion, FLibErrorLevels.Error);

                    // Both bounds are inclusive. For example, with OS 10.0.19045, a reference with
                    // 6.1 to 6.3 is logged and skipped, and a following one with Min 10.0 and Max
                    // unknown is chosen.
                    if (minVersion != null && maxVersion != null)
                    {
                        if (minVersion <= currentOSVersion && currentOSVersion <= maxVersion)
                        {
                            result = item;
                            break;
                        }
                        msg = $"Version for ActionReference does not fit to the OSVersion. MinVersion = {minVersion}    MaxVersion = {maxVersion}    OSVersion = {currentOSVersion}";
                        ActionPanel.DataAccess.Logging.LogEvent(CurrentMethod, msg, FLibErrorLevels.Error);
                    }
                    else if (minVersion != null)
                    {
                        if (minVersion <= currentOSVersion)
                        {
                            result = item;
                            break;
                        }
                        msg = $"Version for ActionReference does not fit to the OSVersion. MinVersion = {minVersion}    MaxVersion = {maxVersion}    OSVersion = {currentOSVersion}";
                        ActionPanel.DataAccess.Logging.LogEvent(CurrentMethod, msg, FLibErrorLevels.Error);
                    }
                    else if (maxVersion != null)
                    {
                        if (maxVersion >= currentOSVersion)
                        {
                            result = item;
                            break;
                        }
                        msg = $"Version for ActionReference does not fit to the OSVersion. MinVersion = {minVersion}    MaxVersion = {maxVersion}    OSVersion = {currentOSVersion}";
                        ActionPanel.DataAccess.Logging.LogEvent(CurrentMethod, msg, FLibErrorLevels.Error);
                    }
                    else
                    {
                        // Reached when both bounds are "unknown" or failed to parse. The item is
                        // then never chosen.
                        ActionPanel.DataAccess.Logging.LogEvent(CurrentMethod, $"One of the version numbers is not correct. MinVersion={minVersion} MaxVersion={maxVersion}", FLibErrorLevels.Error);
                    }
                }

                if (result == null)
                    throw new Exception($"It was no action reference defined which fits to version of the current operatin system. OS = {currentOSVersion}");

                return result;
            }
            catch (Exception ex)
            {
                LogEvent(MethodBase.GetCurrentMethod().MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
                throw;
            }
        }

        /// <summary>
        /// Forwards to the panel logger. The `?.` skips logging when ActionPanel is null.
        /// </summary>
        private void LogInfo(RuntimeMethodHandle MethodHandle, object[] Parameters, bool RetValue)
        {
            ActionPanel?.DataAccess.Logging.LogInfo(MethodHandle, Parameters, RetValue);
        }

        /// <summary>
        /// CallerMemberName fills methodName with the calling member. A message from
        /// SaveXMLConfigFile is logged as "SaveXMLConfigFile =&gt; message".
        /// </summary>
        private void LogEvent(RuntimeMethodHandle MethodHandle, string Message, string StackTrace,
            FLibErrorLevels Level, [CallerMemberName] string methodName = null)
        {
            ActionPanel?.DataAccess.Logging.LogEvent(MethodHandle, methodName + " => " + Message, StackTrace, Level);
        }

        /// <summary>
        /// Parses the XML stored in the ControlPanelConfig application variable, resolves role
        /// grants when security applies, and rebuilds FunctionGroups through GetFunctionGroups. It
        /// returns true on success. Every failure is logged and rethrown, so false is never
        /// returned.
        /// </summary>
        private bool LoadXMLConfigFile(bool userCacheDisabled = false)
        {
            var CurrentMethod = MethodBase.GetCurrentMethod().MethodHandle;
            try
            {
                LogInfo(CurrentMethod, new object[] { "try to load XML config" }, true);
                XmlDocument resultConfig = new XmlDocument();
                if (!ActionPanel.DataAccess.ApplicationVariables.Variables.ContainsKey("ControlPanelConfig"))
                    throw new Exception("ControlPanelConfig not found in ApplicationVariables!");
                string contentConfig = ActionPanel.DataAccess.ApplicationVariables.Variables["ControlPanelConfig"].Value.ToString();
                // After loading, every comment node is removed. The group loop reads
                // node.Attributes, which is null for comment nodes.
                resultConfig.LoadXml(contentConfig);

                //remove comments
                foreach (var node in resultConfig.SelectNodes("//comment()"))
                    ((XmlNode)node).ParentNode.RemoveChild((XmlNode)node);

                XmlElement root = resultConfig.DocumentElement;
                if (root == null)
                    throw new Exception("the root element is not valid");
                if (!root.HasChildNodes)
                    throw new Exception("the root element has no child nodes");

                // check the Function Groups
                XmlNode nodeFunctionGroups = root.SelectSingleNode("/ControlPanelConfig/FunctionGroups");
                if (nodeFunctionGroups == null)
                    throw new Exception("the element functionGroups is not valid");
                // New collection instances replace the old ones on every load, so code still
                // holding the previous collections does not see the reloaded groups.
                FunctionGroups = new ObservableCollection<FunctionGroup>();
                ContextGroups = new ObservableCollection<FunctionGroup>();
                if (!root.HasAttributes)
                    throw new Exception("the root has no attributes");

                // A LINQ copy of the same XML, used only to gather the membership names below.
                XDocument xDocFile = XDocument.Parse(resultConfig.InnerXml);

                // A missing EnableSecurity attribute makes GetNamedItem return null and throws
                // here. Convert.ToBoolean accepts "True"/"False" in any case.
                EnableSecurity = Convert.ToBoolean(root.Attributes.GetNamedItem("EnableSecurity").Value);
                if (EnableSecurity && !AdminMode)
                {
                    // Collects every RequiredGroupMembership value from Action, ContextGroup and
                    // FunctionGroup elements. Union removes duplicates, so each name is sent once
                    // to CheckRoles. Empty values are included as they are.
                    IEnumerable<string> requiredGroupMemberships =
                        xDocFile.Descendants("Action")
                            .Attributes("RequiredGroupMembership")
                            .Select(attribute => attribute.Value)
                            .Union(xDocFile.Descendants("ContextGroup")
                                .Attributes("RequiredGroupMembership")
                                .Select(attribute => attribute.Value)
                                .Union(xDocFile.Descendants("FunctionGroup")
                                    .Attributes("RequiredGroupMembership")
                                    .Select(attribute => attribute.Value)
                                    .Distinct()));

                    RequiredGroupMemberships = ActionPanel.DataAccess.WebService.CheckRoles(requiredGroupMemberships.ToArray(), userCacheDisabled).ToList();
                }

                // Uses the first FunctionGroups element's children. This must come after
                // RequiredGroupMemberships is set, because the group filter reads it.
                GetFunctionGroups(nodeFunctionGroups.ChildNodes);
            }
            catch (Exception ex)
            {
                LogEvent(CurrentMethod, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
                throw;
            }
            return true;
        }

        /// <summary>
        /// Returns the plugin instance that runs action on computerItems. An existing instance is
        /// reused only when the action is a singleton, an instance for an equal action exists, both
        /// have the same Name, and forceCreateInstance was false. Otherwise a new plugin is
        /// created. GetActionReference runs before either path, so a version mismatch throws before
        /// anything is created or updated.
        /// </summary>
        public PluginInstance GetPluginInstance(Action action, IEnumerable<IResourceItem> computerItems, bool forceCreateInstance)
        {
            // FirstOrDefault takes the oldest matching entry, because new instances are appended
            // to the end of the list.
            PluginInstance pluginInstance = m_pluginInstances.FirstOrDefault(instance => instance.Action.Equals(action));
            
            if (!forceCreateInstance)
                forceCreateInstance = !action.IsSingleton || action.Name != pluginInstance?.Action.Name;

            ActionReference actionReference = GetActionReference(action);

            if (pluginInstance != null && !forceCreateInstance)
            {
                // Reuse path: application variables are wired again, the new computers and caption
                // are set, and Update receives the parameter string with placeholders replaced.
                SetApplicationVariables(pluginInstance);
                pluginInstance.Plugin.SelectedComputers = new ObservableCollection<IResourceItem>(computerItems);
                pluginInstance.Caption = GenerateCaption(action, computerItems);
                string argument = ReplaceParameters(actionReference.Parameter, computerItems);
                pluginInstance.Plugin.Update(argument);
                return pluginInstance;
            }

            // New path: the plugin is built from the chosen reference's assembly. Its language
            // translater is taken per assembly, while the title is translated with the panel's own
            // translater.
            IActionPlugin plugin = PluginManager.CreateInstance(actionReference.Assembly);
            string parameters = ReplaceParameters(actionReference.Parameter, computerItems);
            string caption = GenerateCaption(action, computerItems);
            plugin.Parameters = parameters;
            plugin.Title = m_languageTranslater.Translate(action.Name, true);
            plugin.LanguageTranslater = LanguageTranslationFactory.GetLanguageTranslater(actionReference.Assembly);
            plugin.SelectedComputers = new ObservableCollection<IResourceItem>(computerItems);
            plugin.IsSingleton = action.IsSingleton;
            plugin.ActionPanelControl = ActionPanel;
            // When a new plugin is forced, it gets its own PluginInstance object.
            pluginInstance = new PluginInstance();
            pluginInstance.Action = action;
            pluginInstance.Plugin = plugin;
            pluginInstance.Caption = caption;
            // Must run before plugin.Initialize, so the plugin has its application variables and
            // AppConfig when it initializes.
            SetApplicationVariables(pluginInstance);
            // When Initialize returns false, the exception is thrown before Add, so a failed
            // plugin is not kept.
            if (!plugin.Initialize())
                throw new Exception("Error while initializing pluginInstance.");
            // Each new PluginInstance object is added once.
            m_pluginInstances.Add(pluginInstance);
            return pluginInstance;
        }

        /// <summary>
        /// Links the plugin's application variables to the store, keyed by the action's
        /// DefaultReference assembly and ApplicationVariablesInstanceID, not by the reference
        /// chosen for the OS version. An existing ApplicationVariablesImpl is updated in place,
        /// otherwise a new one is assigned. In both cases, writes from the plugin go back through
        /// SetApplicationVariable under the same key.
        /// </summary>
        private void SetApplicationVariables(PluginInstance pluginInstance)
        {
            Dictionary<string, ApplicationVariable> applicationVariables =
                ApplicationVariables.Instance.GetApplicationVariables(pluginInstance.Action.DefaultReference.Assembly, pluginInstance.Action.ApplicationVariablesInstanceID);

            // May be null when the plugin assembly has no usable AppConfigBase type. The null is
            // then stored as AppConfig.
            IAppConfig appConfigInstance = CreateAppConfigInstance(pluginInstance.Plugin, applicationVariables);
            ApplicationVariablesImpl applicationVariable = (pluginInstance.Plugin.ApplicationVariables as ApplicationVariablesImpl);
            if (applicationVariable != null)
            {
                applicationVariable.Variables = ApplicationVariables.Instance.GetApplicationVariables(pluginInstance.Action.DefaultReference.Assembly, pluginInstance.Action.ApplicationVariablesInstanceID);
                applicationVariable.AppConfig = appConfigInstance;
                // The lambda captures pluginInstance, so later writes use that action's assembly
                // and instance ID.
                applicationVariable.SetApplicationVariableFunction = (key, value) => ApplicationVariables.Instance.SetApplicationVariable(pluginInstance.Action.DefaultReference.Assembly, pluginInstance.Action.ApplicationVariablesInstanceID, key, value, false);
            }
            else
            {
                pluginInstance.Plugin.ApplicationVariables = new ApplicationVariablesImpl(pluginInstance.Action.ApplicationVariablesInstanceID, appConfigInstance)
                {
                    Variables = applicationVariables,
                    SetApplicationVariableFunction = (key, value) =>
                        ApplicationVariables.Instance.SetApplicationVariable(
                            pluginInstance.Action.DefaultReference.Assembly, pluginInstance.Action.ApplicationVariablesInstanceID,
                            key, value, false)
                };
            }
        }

        /// <summary>
        /// Uses reflection to find the first type in the plugin's assembly that is assignable to
        /// AppConfigBase. It creates that type with its parameterless constructor and initializes
        /// it from the variable key/value pairs. Missing settings are reported to
        /// appConfig_OnSettingNotFound. It returns null when no such type exists or the type has no
        /// parameterless constructor.
        /// </summary>
        private IAppConfig CreateAppConfigInstance(IActionPlugin plugin, Dictionary<string, ApplicationVariable> applicationVariables)
        {
            Type appConfigType = Assembly.GetAssembly(plugin.GetType()).GetTypes().FirstOrDefault(t => typeof(AppConfigBase).IsAssignableFrom(t));
            if (appConfigType == null)
                return null;

            if (appConfigType.GetConstructor(Type.EmptyTypes) == null)
            {
                m_logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, "No parameterless constructor found for class of type AppConfigBase in plugin assembly " + plugin.GetType().Name + ".", FLibErrorLevels.Error);
                return null;
            }

            AppConfigBase appConfigBase = (AppConfigBase)Activator.CreateInstance(appConfigType);
            appConfigBase.Initialize(applicationVariables.KeyValuePairs(), appConfig_OnSettingNotFound, m_logging);
            return appConfigBase;
        }

        /// <summary>
        /// Creates a store entry for a setting that AppConfigBase did not find, with its default
        /// value, or an empty string when the default is null. The type is chosen in order: bool,
        /// int, then the name suffixes query, regex, dxml, xml, and String otherwise. Because of
        /// this order, a bool property named "UseQuery" becomes "Boolean". "dxml" is tested before
        /// "xml" because "ResultDxml" also ends with "xml".
        /// </summary>
        void appConfig_OnSettingNotFound(object sender, AppConfigBase.SettingNotFoundEventArgs e)
        {
            string type = "String";

            if (e.Property.PropertyType == typeof(bool))
                type = "Boolean";
            else if (e.Property.PropertyType == typeof(int))
                type = "Integer";
            else if (e.Property.Name.ToLower().EndsWith("query"))
                type = "Query";
            else if (e.Property.Name.ToLower().EndsWith("regex"))
                type = "Regex";
            else if (e.Property.Name.ToLower().EndsWith("dxml"))
                type = "Dxml";
            else if (e.Property.Name.ToLower().EndsWith("xml"))
                type = "Xml";

            ApplicationVariable newVariable = new ApplicationVariable();
            newVariable.Name = e.Property.Name;
            newVariable.InstanceName = "DEFAULT";
            newVariable.InstanceID = Guid.Empty;
            newVariable.Component = e.PluginName;
            newVariable.Type = type;
            newVariable.Value = e.DefaultValue?.ToString() ?? "";
            ApplicationVariables.Instance.CreateApplicationVariable(newVariable, true);
        }

        /// <summary>
        /// Fills the placeholders in a reference parameter. {SITESERVER}, {REPORTSERVER} and
        /// {SITECODE} come from DataAccess, and the others are built from computerItems joined with
        /// ';'. With computers PC1 (ID 5) and PC2 (ID 7), {COMPUTERNAME} becomes "PC1;PC2",
        /// {RESOURCEID} becomes "5;7" and {RESOURCEID_COMPUTERNAME} becomes "5|PC1;7|PC2". With no
        /// computers, all three become empty strings.
        /// </summary>
        private string ReplaceParameters(string argument, IEnumerable<IResourceItem> computerItems)
        {
            // standard params
            argument = argument.Replace("{SITESERVER}", m_dataAccess.SiteServer);
            argument = argument.Replace("{REPORTSERVER}", m_dataAccess.ReportServer);
            argument = argument.Replace("{SITECODE}", m_dataAccess.SiteCode);
            string computerName = string.Empty;
            string resourceID = string.Empty;
            string resourceID_With_Name = string.Empty;
            foreach (IResourceItem resourceItem in computerItems)
            {
                computerName = computerName + resourceItem.Name + ";";
                resourceID += $"{resourceItem.ResourceID};";
                resourceID_With_Name += $"{resourceItem.ResourceID}|{resourceItem.Name};";
            }
            computerName = computerName.TrimEnd(';').Trim();
            resourceID = resourceID.TrimEnd(';').Trim();
            resourceID_With_Name = resourceID_With_Name.TrimEnd(';').TrimEnd('|').Trim();
            // Replacing {RESOURCEID} first does not touch {RESOURCEID_COMPUTERNAME}, because the
            // closing brace is part of the searched text.
            argument = argument.Replace("{COMPUTERNAME}", computerName).Replace("{RESOURCEID}", resourceID).Replace("{RESOURCEID_COMPUTERNAME}", resourceID_With_Name);
            return argument;
        }

        /// <summary>
        /// Checks the number of computers against the action's SelectedComputer mode. Single and
        /// SingleWithPing need exactly one computer, and Multiple needs at least one. Other modes
        /// are always valid. validationMessage stays null when valid, and otherwise holds the
        /// translated reason.
        /// </summary>
        public bool ValidateComputerCount(Action action, IEnumerable<IResourceItem> computerItems, out string validationMessage)
        {
            bool valid = true;
            validationMessage = null;
            var computers = computerItems.ToArray();
            if (action.SelectedComputer == ActionReference.eSelectedComputer.Single || action.SelectedComputer == ActionReference.eSelectedComputer.SingleWithPing)
            {
                if (computers.Length <= 0)
                {
                    validationMessage = m_languageTranslater.Translate("SELECT_ONE_COMPUTER", false);
                    valid = false;
                }
                if (computers.Length > 1)
                {
                    validationMessage = m_languageTranslater.Translate("SELECT_ONLY_ONE_COMPUTER", false);
                    valid = false;
                }
            }
            else if (action.SelectedComputer == ActionReference.eSelectedComputer.Multiple)
            {
                if (computers.Length == 0)
                {
                    validationMessage = m_languageTranslater.Translate("SELECT_AT_LEAST_ONE_COMPUTER", false);
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Pings the first computer only for SingleWithPing actions and returns true at once for
        /// every other mode. While the ping runs, the action shows loading and the cursor is
        /// AppStarting. The status bar then shows the translated success or failure text with {0}
        /// replaced by the computer name.
        /// </summary>
        public async Task<bool> ValidatePingAsync(Action action, IEnumerable<IResourceItem> computerItems)
        {
            // do the ping stuff
            var computers = computerItems.ToArray();
            if (action.SelectedComputer == ActionReference.eSelectedComputer.SingleWithPing)
            {
                // set status bar
                SetStatusBar?.Invoke(string.Format("Ping '{0}' ...", computers.FirstOrDefault()), FLibErrorLevels.Information);
                action.IsLoading = true;
                Mouse.OverrideCursor = Cursors.AppStarting;
                var computerName = computers.FirstOrDefault()?.Name;
                var pingTask = PingAsync(computerName);
                // Dictionary.Add throws if the same action already has a pending ping in m_tasks.
                m_tasks.Add(action, pingTask);
                bool success = await pingTask;
                if (m_tasks.ContainsKey(action))
                    m_tasks.Remove(action);
                action.IsLoading = false;
                Mouse.OverrideCursor = Cursors.Arrow;
                if (!success)
                {
                    var str = m_languageTranslater.Translate("PING_FAILED_MESSAGE", false).Replace("{0}", computerName);
                    // set status bar
                    SetStatusBar?.Invoke(str, FLibErrorLevels.Error);
                    return false;
                }
                var msg = m_languageTranslater.Translate("PING_SUCCEEDED_MESSAGE", false).Replace("{0}", computerName);
                // set status bar
                SetStatusBar?.Invoke(msg, FLibErrorLevels.Information);
            }
            return true;
        }

        /// <summary>
        /// Runs DataAccess.Ping on the thread pool, casts its result to PingErrorCodes and logs the
        /// elapsed milliseconds.
        /// </summary>
        private async Task<bool> PingAsync(string computerName)
        {
            // The value -1 is only a placeholder until the ping returns. Any exception becomes
            // InternalError, and every result other than Success counts as failed.
            PingErrorCodes result = PingErrorCodes.None;
            var stopwatch = Stopwatch.StartNew();
            try
            {
                m_logging.LogEvent("Ping", "Ping started ...", "", FLibErrorLevels.Information);
                result = await Task.Run(() => (PingErrorCodes)m_dataAccess.Ping(computerName));
                stopwatch.Stop();
                m_logging.LogEvent("Ping", string.Format("Ping ended after {0} ms.", stopwatch.ElapsedMilliseconds), "", FLibErrorLevels.Information);
                stopwatch = null;
            }
            catch (Exception)
            {
                result = PingErrorCodes.InternalError;
            }
            if (result != PingErrorCodes.Success)
                return false;
            return true;
        }

        /// <summary>
        /// Synchronous ping. On any result other than Success it shows a translated message box
        /// naming the computer and returns false.
        /// </summary>
        private bool Ping(string computerName)
        {
            PingErrorCodes result = PingErrorCodes.None;
            var stopwatch = Stopwatch.StartNew();
            try
            {
                m_logging.LogEvent("Ping", "Ping started ...", "", FLibErrorLevels.Information);
                result = (PingErrorCodes)m_dataAccess.Ping(computerName);
                m_logging.LogEvent("Ping", string.Format("Ping ended after {0} ms.", stopwatch.ElapsedMilliseconds), "", FLibErrorLevels.Information);
            }
            catch (Exception)
            {
                result = PingErrorCodes.InternalError;
            }
            if (result == PingErrorCodes.Success)
                return true;
            MessageBox.Show($"{m_languageTranslater.Translate("COMPUTER_NOT_REACHABLE", false)}\r\n{computerName}", m_languageTranslater.Translate("PING_REQUEST", false), MessageBoxButton.OK);
            return false;
        }

        /// <summary>
        /// Builds the tab caption from the translated action caption. Single modes append the first
        /// computer, for example "Caption [PC1]". Multiple appends the one name or the translated
        /// MULTIPLE_COMPUTERS text when there are more than one, and "[]" when there are none.
        /// Other modes get the caption alone.
        /// </summary>
        private string GenerateCaption(Action action, IEnumerable<IResourceItem> computerItems)
        {
            string result = string.Empty;
            var computers = computerItems.ToArray();
            if (action.SelectedComputer == ActionReference.eSelectedComputer.Single || action.SelectedComputer == ActionReference.eSelectedComputer.SingleWithPing)
            {
                result = computers.FirstOrDefault()?.Name ?? string.Empty;
                result = $"{m_languageTranslater.Translate(action.Caption, true)} [{result}]";
            }
            else if (action.SelectedComputer == ActionReference.eSelectedComputer.Multiple)
            {
                if (computers.Length > 1)
                    result = m_languageTranslater.Translate("MULTIPLE_COMPUTERS", false);
                else
                    result = computers.FirstOrDefault()?.Name ?? string.Empty;
                result = $"{m_languageTranslater.Translate(action.Caption, true)} [{result}]";
            }
            else
            {
                result = m_languageTranslater.Translate(action.Caption, true);
            }
            return result;
        }

        /// <summary>
        /// Regenerates the XML from the in-memory groups and compares it with the stored
        /// ControlPanelConfig text using XmlDiff. Whitespace, namespaces and prefixes are ignored.
        /// It returns true when the two differ.
        /// </summary>
        public bool HasChanges()
        {
            string documentText = ActionPanel.DataAccess.ApplicationVariables.Variables["ControlPanelConfig"].Value.ToString();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(documentText);
            XmlDocument generatedxml = GenerateXMLConfigFile();
            XmlDiff diff = new XmlDiff(XmlDiffOptions.IgnoreWhitespace | XmlDiffOptions.IgnoreNamespaces | XmlDiffOptions.IgnorePrefixes);
            return !diff.Compare(generatedxml, doc);
        }
        /// <summary>
        /// Stores the regenerated config back into the ControlPanelConfig application variable. The
        /// round-trip through XDocument makes ToString write indented XML. Errors, including a null
        /// document from GenerateXMLConfigFile, are logged and rethrown.
        /// </summary>
        public void SaveXMLConfigFile()
        {
            try
            {
                var doc = GenerateXMLConfigFile();
                XDocument indentDoc = XDocument.Load(XmlReader.Create(new System.IO.StringReader(doc.InnerXml)));

                ActionPanel.DataAccess.ApplicationVariables.SetApplicationVariable("ControlPanelConfig", indentDoc.ToString());
            }
            catch (Exception ex)
            {
                LogEvent(MethodBase.GetCurrentMethod().MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
                throw;
            }
        }

        /// <summary>
        /// Writes the same indented XML as SaveXMLConfigFile to fileName, replacing any existing
        /// file. Errors are logged and rethrown.
        /// </summary>
        public void ExportXmlConfigFile(string fileName)
        {
            try
            {
                var doc = GenerateXMLConfigFile();
                XDocument indentDoc = XDocument.Load(XmlReader.Create(new System.IO.StringReader(doc.InnerXml)));

                System.IO.File.WriteAllText(fileName, indentDoc.ToString());
            }
            catch (Exception ex)
            {
                LogEvent(MethodBase.GetCurrentMethod().MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
                throw;
            }
        }
        /// <summary>
        /// The file is checked against the embedded schema before it is stored. The handler throws
        /// on the first error or warning, so an invalid file never replaces the configuration.
        /// The stored configuration is then read again, so FunctionGroups holds the imported groups.
        /// </summary>
        public void ImportXmlConfigFile(string fileName)
        {
            try
            {
                // create the xml and the schema
                var schemaStr = Helper.GetFromResources("Resources.ControlPanelConfig.xsd");
                XmlSchemaSet schemaSet = new XmlSchemaSet();
                schemaSet.Add("", XmlReader.Create(new System.IO.StringReader(schemaStr)));

                XDocument importedDoc = XDocument.Load(XmlReader.Create(fileName));
                importedDoc.Validate(schemaSet, (sender, args) =>
                {
                    throw args.Exception;
                });
                ActionPanel.DataAccess.ApplicationVariables.SetApplicationVariable("ControlPanelConfig", importedDoc.ToString());
                // Runs with userCacheDisabled left at false.
                LoadXMLConfigFile();
            }
            catch (Exception ex)
            {
                LogEvent(MethodBase.GetCurrentMethod().MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
                throw;
            }
        }

        /// <summary>
        /// Serializes FunctionGroups into a new ControlPanelConfig document. Non-context groups are
        /// written first and context groups second, each group with its Actions and each action
        /// with its Reference elements. Errors are logged and yield null instead of an exception.
        /// </summary>
        public XmlDocument GenerateXMLConfigFile()
        {
            try
            {
                XmlDocument doc = FLibXML.XMLDocumentNew("ControlPanelConfig");

                XmlAttribute securityModeAttribute = doc.CreateAttribute("EnableSecurity");
                securityModeAttribute.Value = EnableSecurity.ToString();
                doc.DocumentElement.Attributes.Append(securityModeAttribute);

                FLibXML.XMLNodeAdd(ref doc, "/ControlPanelConfig", "FunctionGroups", FLibXML.FLibXMLModes.Append);
                // FLibXML addresses nodes by 1-based XPath positions. groupPosition keeps counting
                // across both passes, so it matches the order in which groups are appended.
                int actPosition = 1;
                int groupPosition = 1;
                foreach (var group in FunctionGroups.Where(g => !g.IsContextGroup))
                {
                    var groupAttributes = GetFunctionGroupXmlAttributes(group);
                    FLibXML.XMLNodeAdd(ref doc, $"/ControlPanelConfig/FunctionGroups", "FunctionGroup", groupAttributes, FLibXML.FLibXMLModes.Append);
                    FLibXML.XMLNodeAdd(ref doc, $"/ControlPanelConfig/FunctionGroups/FunctionGroup[{groupPosition}]", "Actions", FLibXML.FLibXMLModes.Append);
                    foreach (var action in group.Items.Cast<Action>())
                    {
                        var actionAttributes = GetActionXmlAttributes(action);
                        FLibXML.XMLNodeAdd(ref doc, $"/ControlPanelConfig/FunctionGroups/FunctionGroup[{groupPosition}]/Actions", "Action", actionAttributes, FLibXML.FLibXMLModes.Append);
                        foreach (var reference in action.Items.Cast<ActionReference>())
                        {
                            var referenceAttributes = GetReferenceXmlAttributes(reference);
                            FLibXML.XMLNodeAdd(ref doc, $"/ControlPanelConfig/FunctionGroups/FunctionGroup[{groupPosition}]/Actions/Action[{actPosition}]", "Reference", referenceAttributes, FLibXML.FLibXMLModes.Append);
                        }
                        actPosition++;
                    }
                    // Action positions restart at 1 for each group, because the path already
                    // selects the group.
                    actPosition = 1;
                    groupPosition++;
                }
                actPosition = 1;
                foreach (var group in FunctionGroups.Where(g => g.IsContextGroup))
                {
                    // The IsContextGroup attribute comes from the pass, true here and false in the
                    // first loop, not from the group object.
                    var groupAttributes = GetFunctionGroupXmlAttributes(group, true);
                    FLibXML.XMLNodeAdd(ref doc, $"/ControlPanelConfig/FunctionGroups", "FunctionGroup", groupAttributes, FLibXML.FLibXMLModes.Append);
                    FLibXML.XMLNodeAdd(ref doc, $"/ControlPanelConfig/FunctionGroups/FunctionGroup[{groupPosition}]", "Actions", FLibXML.FLibXMLModes.Append);
                    foreach (var action in group.Items.Cast<Action>())
                    {
                        var actionAttributes = GetActionXmlAttributes(action);
                        FLibXML.XMLNodeAdd(ref doc, $"/ControlPanelConfig/FunctionGroups/FunctionGroup[{groupPosition}]/Actions", "Action", actionAttributes, FLibXML.FLibXMLModes.Append);
                        foreach (var reference in action.Items.Cast<ActionReference>())
                        {
                            var referenceAttributes = GetReferenceXmlAttributes(reference);
                            FLibXML.XMLNodeAdd(ref doc, $"/ControlPanelConfig/FunctionGroups/FunctionGroup[{groupPosition}]/Actions/Action[{actPosition}]", "Reference", referenceAttributes, FLibXML.FLibXMLModes.Append);
                        }
                        actPosition++;
                    }
                    actPosition = 1;
                    groupPosition++;
                }
                return doc;
            }
            catch (Exception ex)
            {
                LogEvent(MethodBase.GetCurrentMethod().MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
                return null;
            }
        }

        /// <summary>
        /// Returns "Name=Value" strings that FLibXML.XMLNodeAdd turns into attributes of the
        /// FunctionGroup element.
        /// </summary>
        private string[] GetFunctionGroupXmlAttributes(FunctionGroup functionGroup, bool isContextGroup = false)
        {
            try
            {
                return new[]
                {
                    $"IsContextGroup={isContextGroup.ToString()}",
                    $"IsEnabled={functionGroup.IsEnabled.ToString()}",
                    $"Name={functionGroup.Name}",
                    $"Caption={functionGroup.Caption}",
                    $"Icon={functionGroup.IconPath}",
                    $"RequiredGroupMembership={functionGroup.RequiredGroupMembership}"
                };
            }
            catch (Exception ex)
            {
                LogEvent(MethodBase.GetCurrentMethod().MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
                throw;
            }
        }

        /// <summary>
        /// Builds the Action element attributes. A SeparatorAction is written with its name
        /// prefixed by "##SEP_".
        /// </summary>
        private string[] GetActionXmlAttributes(Action action)
        {
            try
            {
                string name;
                if (action is SeparatorAction)
                    name = $"##SEP_{action.Name}";
                else
                    name = action.Name;
                return new[]
                {
                    $"ApplicationVariablesInstanceID={action.ApplicationVariablesInstanceID}",
                    $"IsEnabled={action.IsEnabled.ToString()}",
                    $"Description={action.Description}",
                    $"Name={name}",
                    $"Caption={action.Caption}",
                    $"Icon={action.IconPath}",
                    $"RequiredGroupMembership={action.RequiredGroupMembership}",
                    $"IsSingleton={action.IsSingleton.ToString()}",
                    $"SelectedComputer={action.SelectedComputer.ToString()}"
                };
            }
            catch (Exception ex)
            {
                LogEvent(MethodBase.GetCurrentMethod().MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
                throw;
            }
        }

        /// <summary>
        /// Builds the Reference element attributes. Null text fields are written as empty strings.
        /// Argument, Function, FunctionParameter and RequiredDirectory go through
        /// FLibXML.EscapeAttributeValue.
        /// </summary>
        private string[] GetReferenceXmlAttributes(ActionReference reference)
        {
            try
            {
                return new[]
                {
                    $"Argument={FLibXML.EscapeAttributeValue(reference.Argument ?? "")}",
                    $"Function={FLibXML.EscapeAttributeValue(reference.Function ?? "")}",
                    $"FunctionParameter={FLibXML.EscapeAttributeValue(reference.Parameter ?? "")}",
                    $"Assembly={reference.Assembly}",
                    $"RequiredDirectory={FLibXML.EscapeAttributeValue(reference.RequiredDirectory ?? "")}",
                    $"MinVersion={reference.MinVersion}",
                    $"MaxVersion={reference.MaxVersion}"
                };
            }
            catch (Exception ex)
            {
                LogEvent(MethodBase.GetCurrentMethod().MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
                throw;
            }
        }

        /// <summary>
        /// Rebuilds FunctionGroups from the config nodes. A missing IsEnabled attribute counts as
        /// enabled, and disabled groups are kept only in admin mode. When security applies, a group
        /// with a RequiredGroupMembership is skipped unless a grant with exactly that Group name
        /// has IsGranted true. Context groups are added only in admin mode. Returns FunctionGroups.
        /// </summary>
        private ObservableCollection<FunctionGroup> GetFunctionGroups(XmlNodeList nodes)
        {
            try
            {
                int position = 0;
                ContextGroups.Clear();
                FunctionGroups.Clear();

                foreach (XmlNode node in nodes)
                {
                    // Every group node needs a RequiredGroupMembership attribute. Otherwise
                    // GetNamedItem returns null, and the exception is logged and rethrown.
                    string requiredGroupMembership = node.Attributes.GetNamedItem("RequiredGroupMembership").Value;
                    bool isEnabled = true;
                    XmlNode enabled = node.Attributes.GetNamedItem("IsEnabled");
                    if (enabled != null)
                        isEnabled = Convert.ToBoolean(enabled.Value);

                    if (isEnabled || AdminMode)
                    {
                        if (!string.IsNullOrWhiteSpace(requiredGroupMembership) && !AdminMode && EnableSecurity)
                        {
                            // Example: a group requiring "Helpdesk" is skipped when CheckRoles
                            // returned no "Helpdesk" entry or one with IsGranted false. The name
                            // match is case-sensitive.
                            if (RequiredGroupMemberships?.FirstOrDefault(membership => membership.Group == requiredGroupMembership)?.IsGranted != true)
                                continue;
                        }

                        // The position passed here counts accepted groups, not XML nodes. A group
                        // skipped above does not advance it.
                        FunctionGroup fg = new FunctionGroup(node, position, this.ActionPanel.DataAccess, this, FunctionGroups) { IsEnabled = isEnabled, RequiredGroupMembership = requiredGroupMembership };

                        XmlNode isContextGroup = node.Attributes.GetNamedItem("IsContextGroup");
                        if (isContextGroup != null)
                            fg.IsContextGroup = Convert.ToBoolean(isContextGroup.Value);

                        // Errors that FunctionGroup collected while parsing are written to the
                        // log, and the group is still added.
                        foreach (Exception ex in fg.Exceptions)
                            this.ActionPanel.DataAccess.Logging.WriteLog(ex.InnerException.Message, ex.StackTrace,
                                FLibErrorLevels.Error);

                        if (fg.IsContextGroup)
                        {
                            if (AdminMode)
                                FunctionGroups.Add(fg);
                        }
                        else
                            FunctionGroups.Add(fg);
                        // Also advances for context groups that are not added outside admin mode.
                        position++;
                    }
                }

                return FunctionGroups;
            }
            catch (Exception ex)
            {
                LogEvent(MethodBase.GetCurrentMethod().MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
                throw;
            }
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Raises ApplicationStarting with EventArgs.Empty. Nothing is called when there are no
        /// subscribers.
        /// </summary>
        protected virtual void OnApplicationStarting()
        {
            ApplicationStarting?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Raises ApplicationStarted the same way as OnApplicationStarting.
        /// </summary>
        protected virtual void OnApplicationStarted()
        {
            ApplicationStarted?.Invoke(this, EventArgs.Empty);
        }



        #endregion
    }
}
