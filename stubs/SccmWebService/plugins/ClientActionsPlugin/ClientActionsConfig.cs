// Example plugin of the ActionPanel plugin contract, written for this project: the plugin's settings.
using ActionPanel.PluginBase;

namespace ClientActionsPlugin
{
    /// <summary>
    /// The settings of ClientActionsPlugin: each property is the application variable of that name
    /// of component ClientActionsPlugin (seed.sql), filled by AppConfigBase.Initialize when the
    /// ActionPanel starts the plugin. A missing one is created with the value set here.
    /// </summary>
    public class ClientActionsConfig : AppConfigBase
    {
        public int RestartTimeoutSeconds { get; set; } = 60;

        public bool ForceRestart { get; set; }

        public override string AppConfigUri => null;

        public override string[] GetOptions(string property) => new string[0];
    }
}
