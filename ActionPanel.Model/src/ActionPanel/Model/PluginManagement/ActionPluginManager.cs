/*
 * Loads plugin assemblies on demand and creates plugin objects from them. Initialize must run
 * first: it records the plugin directory and builds the PluginVersionManager, which every load
 * goes through to fetch or reuse the assembly. LoadActionPlugIn caches each assembly in Assemblies
 * by name, finds the first type implementing IActionPlugin, and on a type-load failure drops the
 * cached assembly and retries once with a forced download. CreateInstance builds on it and throws
 * when loading fails. Other failures are logged and reported as false, except a blank name, which
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using ActionPanel.Model.ActionManagement;
using ActionPanel.PluginBase;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.Model.PluginManagement
{
    public class PluginInstance
    {
        public ActionManagement.Action Action { get; set; }
        public IActionPlugin Plugin { get; set; }
        public string Caption { get; set; }
    }

    public class ActionPluginManager
    {
        public const char ArgumentSplitChar = '|';

        private readonly ILogging   m_logging;
        private readonly IDataAccess m_dataAccess;
        private string              m_assemblyDir;

        public Dictionary<string, Assembly> Assemblies { get; } = new Dictionary<string, Assembly>();
        public PluginVersionManager PluginVersionManager { get; private set; }
        public ReadOnlyCollection<string> AvailablePlugins { get; private set; }

        public ActionPluginManager(IDataAccess dataAccess)
        {
            m_dataAccess = dataAccess;
            // Logging is taken once here; the LogInfo and LogEvent wrappers below skip logging
            // when it is null.
            m_logging    = dataAccess.Logging;
        }

        public void Initialize(string pluginSourceDir)
        {
            m_assemblyDir = pluginSourceDir;
            // Building the version manager reads the remote and local version tables and rethrows
            // any failure, so Initialize itself can throw.
            PluginVersionManager = new PluginVersionManager(m_dataAccess);
        }

        private void FindPlugins()
        {
            try {
                var availableFiles = Directory.GetFiles(m_assemblyDir, "*Plugin.dll");
                var names = new List<string>();

                foreach (var availableFile in availableFiles) {
                    try {
                        var plugin = Path.GetFileNameWithoutExtension(availableFile);
                        names.Add(plugin);
                    } catch (Exception ex) {
                        m_logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, ex.Message, FLibErrorLevels.Error);
                    }
                }

                AvailablePlugins = new ReadOnlyCollection<string>(names);
            } catch (Exception ex) {
                m_logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, ex.Message, FLibErrorLevels.Warning);
            }
        }

        /// <summary>
        /// Only assemblies already loaded by LoadActionPlugIn are present; an unknown name throws
        /// KeyNotFoundException.
        /// </summary>
        public Assembly this[string assemblyName] => Assemblies[assemblyName];

        public bool LoadActionPlugIn(string assemblyName, out Type type)
        {
            var MethodHandle = MethodBase.GetCurrentMethod().MethodHandle;
            
            type = null;
            // A blank name is the one input that throws instead of returning false.
            if (string.IsNullOrWhiteSpace(assemblyName))
                throw new Exception("The assembly name is not defined");

            try {
                LogInfo(MethodHandle, new object[] { "try to load the plugin assembly", assemblyName }, true);

                Assembly pluginAssembly;

                // If the assembly is not loaded
                if (!Assemblies.ContainsKey(assemblyName)) {
                    // A null result is not cached; the type search below then fails on the null
                    // assembly and ends in the general catch, returning false.
                    pluginAssembly = PluginVersionManager.GetAssembly(assemblyName);

                    if (pluginAssembly != null)
                        Assemblies.Add(assemblyName, pluginAssembly);
                } else {
                    // Else get loaded assembly
                    pluginAssembly = Assemblies[assemblyName];
                }

                // Try to load the plugin type from that assembly
                type = GetActionPanelPluginInterface(pluginAssembly, typeof(IActionPlugin));

                // Throwing here routes an assembly with no matching type to the general catch, so
                // the method returns false.
                if (type == null)
                    throw new Exception("Plugin interface not found!");
            } catch (ReflectionTypeLoadException rtle) {
                // GetTypes raises this when some types cannot be loaded; the summary and each
                // loader exception's message are logged before the retry.
                LogEvent(MethodHandle, rtle.Message, rtle.StackTrace, FLibErrorLevels.Warning);
                LogEvent(MethodHandle, string.Join("\n", rtle.LoaderExceptions.Select(exception => exception.Message)), rtle.StackTrace, FLibErrorLevels.Warning);
                
                // Remove the first loaded assembly
                if (Assemblies.ContainsKey(assemblyName))
                    Assemblies.Remove(assemblyName);

                try {
                    Assembly pluginAssembly;
                    // forceDownload makes the version manager fetch a fresh copy from the server
                    // even when the local version is current.
                    pluginAssembly = PluginVersionManager.GetAssembly(assemblyName, true);

                    type = GetActionPanelPluginInterface(pluginAssembly, typeof(IActionPlugin));
                    
                    if (type == null)
                        throw new Exception("Plugin interface not found!");

                    // The assembly is cached only after a plugin type has been found in it.
                    Assemblies.Add(assemblyName, pluginAssembly);
                } catch (Exception retryEx) {
                    LogEvent(MethodHandle, retryEx.Message, retryEx.StackTrace, FLibErrorLevels.Warning);
                    type = null;
                    // A failed retry is final; there is no second retry.
                    return false;
                }
            } catch (Exception ex) {
                LogEvent(MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Warning);
                return false;
            }

            return true;
        }

        public IActionPlugin CreateInstance(string assemblyName)
        {
            if (!LoadActionPlugIn(assemblyName, out var type))
                throw new Exception("Error while loading plugin. Please check webservice log for further information.");

            // Activator.CreateInstance needs a public parameterless constructor on the plugin
            // type; an exception from that constructor surfaces wrapped in
            // TargetInvocationException.
            return (IActionPlugin)Activator.CreateInstance(type);
        }

        private Type GetActionPanelPluginInterface(Assembly plugin, Type interfaceType)
        {
            // Returns the first type, in GetTypes order, assignable to the interface, or null when
            // none is.
            return plugin.GetTypes().Where(interfaceType.IsAssignableFrom).FirstOrDefault();
        }

        private void LogInfo(System.RuntimeMethodHandle MethodHandle, object[] Parameters, bool RetValue)
        {
            if (m_logging == null)
                return;
            m_logging.LogInfo(MethodHandle, Parameters, RetValue);   
        }

        private void LogEvent(System.RuntimeMethodHandle MethodHandle, string Message, string StackTrace, FLibErrorLevels Level)
        {
            if (m_logging == null)
                return;
            m_logging.LogEvent(MethodHandle, Message, StackTrace, Level);
        }

        public void OnApplicationExit()
        {
        }
    }
}
