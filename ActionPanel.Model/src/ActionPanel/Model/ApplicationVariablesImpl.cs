using System;
using System.Collections.Generic;
using ActionPanel.PluginBase.Interfaces;
using ActionPanel.PluginBase.SCCMWebService;

namespace ActionPanel.Model
{
    /// <summary>
    /// The variables of one component and instance as a plugin (or the program) sees them. Writes
    /// go through SetApplicationVariableFunction, which the owner binds to that component and
    /// instance.
    /// </summary>
    public class ApplicationVariablesImpl : IApplicationVariablesInstance
    {
        public Guid InstanceID { get; }
        public Dictionary<string, ApplicationVariable> Variables { get; set; }
        public IAppConfig AppConfig { get; set; }

        /// <summary>
        /// (name, value) → whether the web service stored the value.
        /// </summary>
        public Func<string, string, bool> SetApplicationVariableFunction { get; set; }

        public ApplicationVariablesImpl(Guid instanceID, IAppConfig appConfig)
        {
            InstanceID = instanceID;
            AppConfig = appConfig;
        }

        /// <summary>
        /// False when no write function is bound.
        /// </summary>
        public bool SetApplicationVariable(string key, string value)
        {
            return SetApplicationVariableFunction?.Invoke(key, value) == true;
        }
    }
}
