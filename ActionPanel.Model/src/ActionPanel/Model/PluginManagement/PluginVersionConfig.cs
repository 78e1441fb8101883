/*
 * Keeps plugin DLLs in a local Assemblies folder in step with a server-side version table.
 * PluginVersionConfig is one row of name, version text and last update, and a list of them is
 * stored as XML in PluginVersionConfig.dat. PluginVersionManager reads the remote table from the
 * web service and the local file when constructed. GetAssembly then compares the two to decide
 * whether to download a plugin or read the saved copy, recording each download in the local list
 * and rewriting the file. Local names match case-insensitively, remote names exactly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using ActionPanel.Common;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.Model.PluginManagement
{
    [Serializable]
    public class PluginVersionConfig
    {
        public string   Name        { get; set; }
        /// <summary>
        /// Derived from VersionString and left out of the XML, so only the text is stored; text
        /// that does not parse, e.g. "1.x", gives null.
        /// </summary>
        [XmlIgnore]
        public Version  Version     => Version.TryParse(VersionString, out var version) ? version : null;
        
        public string   VersionString { get; set; }
        public DateTime LastUpdate    { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild entries when the file
        /// is read.
        /// </summary>
        public PluginVersionConfig()
        {}

        public PluginVersionConfig(string name, string version, DateTime lastUpdate)
        {
            Name = name;
            VersionString = version;
            LastUpdate    = lastUpdate;
        }
    }

    public class PluginVersionManager
    {
        /// <summary>
        /// Mirrors the .dat file; Save rewrites the whole file from this list after each change.
        /// </summary>
        private readonly List<PluginVersionConfig> m_pluginVersionConfigLocal;
        /// <summary>
        /// Filled only in the constructor from the web service, so server changes made later are
        /// not seen by this instance.
        /// </summary>
        private readonly List<PluginVersionConfig> m_pluginVersionConfigRemote;
        private          string                     m_pluginVersionConfigFile;
        private          string                     m_pluginVersionConfigPath;
        private          string                     m_pluginTargetDirectory;
        private          IDataAccess                m_dataAccess;

        public           string                      PluginTargetDirectory { get; }
        public           IDataAccess                 DataAccess            { get; }
        public           List<PluginVersionConfig>   PluginVersionConfigLocal => m_pluginVersionConfigLocal;

        public PluginVersionManager(IDataAccess dataAccess)
        {
            var MethodHandle = MethodBase.GetCurrentMethod().MethodHandle;

            m_dataAccess = dataAccess;
            m_pluginTargetDirectory = dataAccess.AppDataDirectory;
            m_pluginVersionConfigLocal  = new List<PluginVersionConfig>();
            m_pluginVersionConfigRemote = new List<PluginVersionConfig>();

            #pragma warning disable 1591
            DataAccess            = dataAccess;
            PluginTargetDirectory = dataAccess.AppDataDirectory;
            #pragma warning restore
            
            try {
                // Get plugin version configs from web server
                foreach (DataRow row in dataAccess.WebService.GetPluginVersionConfig().Tables[0].Rows) {
                    var name        = row["Name"].ToString();
                    var version     = row["Version"].ToString();
                    var lastUpdate  = DateTime.Parse(row["LastUpdate"].ToString());
                    var configEntry = new PluginVersionConfig(name, version, lastUpdate);

                    m_pluginVersionConfigRemote.Add(configEntry);
                }
                
                var fileDir = Path.Combine(m_pluginTargetDirectory, "Assemblies");
                m_pluginVersionConfigFile = Path.Combine(fileDir, "PluginVersionConfig.dat");
                m_pluginVersionConfigPath = fileDir;
                
                // The folder must exist before Save creates the .dat file or a downloaded DLL is
                // written into it.
                if (!Directory.Exists(fileDir))
                    Directory.CreateDirectory(fileDir);

                if (File.Exists(m_pluginVersionConfigFile)) {
                    try {
                        using (var fs = File.Open(m_pluginVersionConfigFile, FileMode.Open, FileAccess.ReadWrite))
                        using (var sr = new StreamReader(fs)) {
                            // Open local plugin version config
                            IsolatedStorageHelper.XmlDeserialize(sr, out m_pluginVersionConfigLocal);
                        }
                    } catch (Exception ex) {
                        // An unreadable or malformed file is deleted and replaced by an empty
                        // list, so every plugin then counts as unknown locally and is downloaded
                        // again on its next load.
                        dataAccess.Logging.LogEvent(MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Warning);
                        
                        File.Delete(m_pluginVersionConfigFile);
                        m_pluginVersionConfigLocal  = new List<PluginVersionConfig>();
                        Save();
                    }
                } else {
                    m_pluginVersionConfigLocal = new List<PluginVersionConfig>();
                    Save();
                }
            } catch (Exception ex) {
                dataAccess.Logging.LogEvent(MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Warning);
                // Rethrows after logging, so the caller sees the failure and gets no half-built
                // manager.
                throw;
            }
        }

        private void Save()
        {
            // File.Create truncates any existing file, so the XML always holds exactly the current
            // list.
            using (var fs = File.Create(m_pluginVersionConfigFile))
            using (var sw = new StreamWriter(fs)) {
                var xml = IsolatedStorageHelper.XmlSerialize(PluginVersionConfigLocal);
                sw.Write(xml);
            }
        }

        private bool ExistsLocal(string assembly)
        {
            // Case-insensitive through ToUpper, e.g. "FooPlugin" matches a stored "FOOPLUGIN".
            return m_pluginVersionConfigLocal.Any(config => config.Name.ToUpper() == assembly.ToUpper());
        }

        private PluginVersionConfig GetLocalPluginVersion(string assembly)
        {
            return m_pluginVersionConfigLocal.FirstOrDefault(config => config.Name.ToUpper() == assembly.ToUpper());
        }

        private PluginVersionConfig GetRemotePluginVersion(string assembly)
        {
            // Exact, case-sensitive match against the server's names.
            return m_pluginVersionConfigRemote.FirstOrDefault(config => config.Name == assembly);
        }

        public PluginVersionConfig Get(string assembly)
        {
            return m_pluginVersionConfigRemote.Find(config => config.Name == assembly);
        }

        public Assembly GetAssembly(string strAssembly, bool forceDownload = false)
        {
            Assembly assembly;

            try {
                var remotePluginVersionConfig = GetRemotePluginVersion(strAssembly);
                // Both a server row and a local entry are needed to consider reusing the saved
                // DLL; otherwise the plugin is downloaded as new.
                if (remotePluginVersionConfig != null && ExistsLocal(strAssembly)) {
                    var localPluginVersionConfig = GetLocalPluginVersion(strAssembly);
                    if (forceDownload || remotePluginVersionConfig.Version > localPluginVersionConfig.Version || AppConstants.Debug.IgnorePluginVersionConfig == true) {
                        assembly = LoadAssembly(DataAccess.WebAccess.AssemblyPath.ToString(), strAssembly, out var version, true);
                        UpdatePluginVersion(strAssembly, version, DateTime.Now);
                    } else {
                        // Reads the saved copy from the Assemblies folder without saving it again
                        // or touching the version list.
                        assembly = LoadAssembly(m_pluginVersionConfigPath, strAssembly, out _);
                    }
                } else {
                    // Reached when the server table lacks the name or no local entry exists; the
                    // download is saved to disk and a new local entry added.
                    assembly = LoadAssembly(DataAccess.WebAccess.AssemblyPath.ToString(), strAssembly, out var version, true);
                    AddPluginVersion(strAssembly, version, DateTime.Now);
                }
            } catch (Exception ex) {
                m_dataAccess.Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, $"Error while loading assembly: '{strAssembly}'.\r\n" + ex.Message, ex.StackTrace, FLibErrorLevels.Warning);

                // Fallback: Reload plugin from web server if it is known locally
                try {
                    // The fallback re-downloads only plugins with a local entry, and updates that
                    // entry instead of adding one.
                    if (ExistsLocal(strAssembly)) {
                        m_dataAccess.Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, "Initiating fallback - Reloading plugin from web server...", FLibErrorLevels.Information);

                        assembly = LoadAssembly(DataAccess.WebAccess.AssemblyPath.ToString(), strAssembly, out var version, true);
                        UpdatePluginVersion(strAssembly, version, DateTime.Now);
                    } else {
                        throw new Exception($"Plugin doesn't exist in local path: '{m_pluginVersionConfigPath}'.");
                    }
                } catch (Exception e) {
                    m_dataAccess.Logging.LogEvent(MethodBase.GetCurrentMethod().MethodHandle, "Fallback failed.\r\n" + e.Message, e.StackTrace, FLibErrorLevels.Warning);
                    // Callers receive null here and must handle it themselves.
                    assembly = null;
                }
            }

            return assembly;
        }

        private Assembly LoadAssembly(string assemblyPath, string assemblyName, out string version, bool saveLocal = false)
        {
            version = null;

            using (Stream input = DataAccess.WebAccess.WebClient.OpenRead(Path.Combine(assemblyPath, $"{assemblyName}.dll")))
            using (var ms = new MemoryStream()) {
                // Copies the stream into memory in 16 KiB chunks until Read returns 0.
                byte[] buffer = new byte[16 * 1024];
                int    read;

                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    ms.Write(buffer, 0, read);

                // Loading from a byte array means the runtime does not hold the DLL file open, so
                // a later download can overwrite it.
                var ass = Assembly.Load(ms.ToArray());

                if (saveLocal) {
                    // FileMode.Create overwrites any older copy; the stream is rewound first
                    // because copying to memory left it at the end.
                    using (var fileStream = new FileStream(Path.Combine(m_pluginVersionConfigPath, $"{assemblyName}.dll"), FileMode.Create)) {
                        ms.Position = 0;
                        ms.CopyTo(fileStream);
                    }
                }

                // The recorded version comes from the loaded assembly's own name, not from the
                // server table.
                version = ass.GetName().Version.ToString();
                
                return ass;
            }
        }

        private void AddPluginVersion(string name, string versionString, DateTime lastUpdate)
        {
            m_pluginVersionConfigLocal.Add(new PluginVersionConfig(name, versionString, lastUpdate));
            Save();
        }

        private void UpdatePluginVersion(string name, string versionString, DateTime lastUpdate)
        {
            // Assumes the entry exists; each caller checks ExistsLocal before taking this path.
            var pluginVersionConfig = GetLocalPluginVersion(name);

            pluginVersionConfig.Name          = name;
            pluginVersionConfig.VersionString = versionString;
            pluginVersionConfig.LastUpdate    = lastUpdate;

            Save();
        }
    }
}
