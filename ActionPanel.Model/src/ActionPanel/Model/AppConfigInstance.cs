using System;

namespace ActionPanel.Model
{
    /// <summary>
    /// One named set of a plugin's application variables.
    /// </summary>
    public class AppConfigInstance
    {
        public Guid InstanceID { get; set; }
        public string InstanceName { get; set; }
        public bool IsGlobal { get; set; }

        /// <summary>
        /// The name, with " (Global)" for a global set, e.g. "DEFAULT (Global)".
        /// </summary>
        public string DisplayName => IsGlobal ? InstanceName + " (Global)" : InstanceName;
    }
}
