using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ActionPanel.PluginBase.SCCMWebService;
using SqlDbType = ActionPanel.PluginBase.SCCMWebService.SqlDbType;
using ParameterDirection = ActionPanel.PluginBase.SCCMWebService.ParameterDirection;

namespace ActionPanel.Model
{
    /// <summary>
    /// The web service's application variables, cached as component → instance ID → name →
    /// variable (component and name ignore case). Instance ID Guid.Empty is a component's default
    /// set, the all-F ID its global default set.
    /// </summary>
    public class ApplicationVariables
    {
        private readonly DataAccess m_dataAccess;

        public static ApplicationVariables Instance { get; private set; }

        public Dictionary<string, Dictionary<Guid, Dictionary<string, ApplicationVariable>>> Dictionary { get; } =
            new Dictionary<string, Dictionary<Guid, Dictionary<string, ApplicationVariable>>>(StringComparer.OrdinalIgnoreCase);

        private ApplicationVariables(DataAccess dataAccess)
        {
            m_dataAccess = dataAccess;
        }

        /// <summary>
        /// Makes a new Instance for the logged-in web service and loads all variables.
        /// </summary>
        public static ApplicationVariables Initialize(DataAccess dataAccess)
        {
            Instance = new ApplicationVariables(dataAccess);
            Instance.GetApplicationVariables();
            return Instance;
        }

        /// <summary>
        /// Reloads all variables. The dictionaries handed out before are refilled rather than
        /// replaced, so their holders see the new values; sets that no longer exist are dropped.
        /// </summary>
        public Dictionary<string, Dictionary<Guid, Dictionary<string, ApplicationVariable>>> GetApplicationVariables()
        {
            ApplicationVariable[] variables = m_dataAccess.WebService.GetApplicationVariables() ?? new ApplicationVariable[0];

            foreach (Dictionary<string, ApplicationVariable> set in Dictionary.Values.SelectMany(instances => instances.Values))
                set.Clear();

            foreach (ApplicationVariable variable in variables)
            {
                if (!Dictionary.TryGetValue(variable.Component, out var instances))
                    Dictionary.Add(variable.Component, instances = new Dictionary<Guid, Dictionary<string, ApplicationVariable>>());
                if (!instances.TryGetValue(variable.InstanceID, out var set))
                    instances.Add(variable.InstanceID, set = new Dictionary<string, ApplicationVariable>(StringComparer.OrdinalIgnoreCase));
                set[variable.Name] = variable;
            }

            foreach (string component in Dictionary.Keys.ToList())
            {
                foreach (Guid instanceID in Dictionary[component].Keys.ToList())
                {
                    if (Dictionary[component][instanceID].Count == 0)
                        Dictionary[component].Remove(instanceID);
                }
                if (Dictionary[component].Count == 0)
                    Dictionary.Remove(component);
            }

            return Dictionary;
        }

        /// <summary>
        /// All sets of the component by instance ID; empty for an unknown component.
        /// </summary>
        public Dictionary<Guid, Dictionary<string, ApplicationVariable>> GetApplicationVariables(string component)
        {
            return Dictionary.TryGetValue(component, out var instances)
                ? instances
                : new Dictionary<Guid, Dictionary<string, ApplicationVariable>>();
        }

        /// <summary>
        /// One set by name; empty when the component has no such set.
        /// </summary>
        public Dictionary<string, ApplicationVariable> GetApplicationVariables(string component, Guid instanceID)
        {
            return GetApplicationVariables(component).TryGetValue(instanceID, out var set)
                ? set
                : new Dictionary<string, ApplicationVariable>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Stores the value of an existing variable and, when the web service took it, the cached
        /// variable's value too. The instance ID alone names the set, so isGlobal is not sent.
        /// </summary>
        public bool SetApplicationVariable(string component, Guid instanceID, string name, string value, bool isGlobal)
        {
            bool stored = m_dataAccess.WebService.SetApplicationVariable(component, instanceID, name, value);
            if (stored && GetApplicationVariables(component, instanceID).TryGetValue(name, out ApplicationVariable variable))
                variable.Value = value;
            return stored;
        }

        /// <summary>
        /// Adds a variable on the web service; with reload the cache is read again afterwards.
        /// </summary>
        public bool CreateApplicationVariable(ApplicationVariable variable, bool reload)
        {
            bool created = m_dataAccess.WebService.CreateApplicationVariables(variable.Component, new[] { variable });
            if (created && reload)
                GetApplicationVariables();
            return created;
        }

        /// <summary>
        /// A new set under a new instance ID, copied from the component's default set (Guid.Empty,
        /// which must exist). Returns the new ID.
        /// </summary>
        public Guid CreateApplicationVariableInstance(string component, string instanceName, bool isGlobal)
        {
            Guid instanceID = Guid.NewGuid();
            ApplicationVariable[] variables = Dictionary[component][Guid.Empty].Values.Select(variable => new ApplicationVariable
            {
                Component = variable.Component,
                Name = variable.Name,
                Type = variable.Type,
                Value = variable.Value,
                ValueList = variable.ValueList,
                Description = variable.Description,
                IsInternal = variable.IsInternal,
                IsGlobal = isGlobal,
                InstanceName = instanceName,
                InstanceID = instanceID
            }).ToArray();

            if (!m_dataAccess.WebService.CreateApplicationVariables(component, variables))
                throw new Exception($"The web service did not create the instance '{instanceName}' of '{component}'.");

            GetApplicationVariables();
            return instanceID;
        }

        /// <summary>
        /// Deletes every variable of the set (the stored procedure matches component, instance ID
        /// and IsGlobal) and reads the cache again.
        /// </summary>
        public bool DeleteApplicationVariableInstance(string component, Guid instanceID, bool isGlobal)
        {
            SerializableSqlParameter[] parameters =
            {
                new SerializableSqlParameter { Direction = ParameterDirection.Input, Name = "Component", SqlDbType = SqlDbType.NVarChar, Value = component },
                new SerializableSqlParameter { Direction = ParameterDirection.Input, Name = "InstanceID", SqlDbType = SqlDbType.NVarChar, Value = instanceID.ToString() },
                new SerializableSqlParameter { Direction = ParameterDirection.Input, Name = "IsGlobal", SqlDbType = SqlDbType.Bit, Value = isGlobal },
            };

            bool deleted = m_dataAccess.ExecuteStoredPocedure(DatabaseConnections.DefaultConnection, "sp_DeleteApplicationVariableInstance", parameters, out _);
            GetApplicationVariables();
            return deleted;
        }

        /// <summary>
        /// Writes every cached variable to an XML file in the AppConfigEditor's shape
        /// (configuration/setting with name, type and value), each setting also naming its
        /// component and instance.
        /// </summary>
        public void ExportApplicationVariables(string path)
        {
            var configuration = new XElement("configuration");
            foreach (var component in Dictionary)
            {
                foreach (var set in component.Value)
                {
                    foreach (ApplicationVariable variable in set.Value.Values)
                    {
                        configuration.Add(new XElement("setting",
                            new XAttribute("component", component.Key),
                            new XAttribute("instanceID", set.Key),
                            new XAttribute("instanceName", variable.InstanceName ?? string.Empty),
                            new XAttribute("isGlobal", variable.IsGlobal),
                            new XAttribute("name", variable.Name),
                            new XAttribute("type", variable.Type ?? string.Empty),
                            new XElement("value", variable.Value?.ToString() ?? string.Empty)));
                    }
                }
            }

            new XDocument(configuration).Save(path);
        }
    }
}
