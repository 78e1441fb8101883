// Example plugin of the ActionPanel plugin contract (ActionPanel.PluginBase), written for this
// project. The ActionPanel downloads this assembly from the web service, creates the first
// IActionPlugin in it with its parameterless constructor, sets the properties below, gives it the
// settings of ClientActionsConfig through ApplicationVariables.AppConfig, calls Initialize and
// shows ContentControl in a tab.
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using ActionPanel.PluginBase;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;

[assembly: AssemblyVersion("1.0.0.0")]

namespace ClientActionsPlugin
{
    /// <summary>
    /// Shows what the ActionPanel handed over: the action's title, the computers dropped on it,
    /// the parameters and the plugin's settings.
    /// </summary>
    public class ClientActions : IActionPlugin
    {
        private readonly TextBlock m_text = new TextBlock { Margin = new Thickness(8), TextWrapping = TextWrapping.Wrap };
        private UserControl m_view;

        public string Title { get; set; }
        public bool IsSingleton { get; set; }
        public string Parameters { get; set; }
        public ObservableCollection<IResourceItem> SelectedComputers { get; set; }
        public SelectedComputersType SelectedComputerType { get; set; }
        public SingletonBehavior SingletonBehavior => SingletonBehavior.UpdateArgument;
        public PluginTypes PluginType => PluginTypes.UserControl;
        public UserControl ContentControl => m_view;
        public IApplicationVariables ApplicationVariables { get; set; }
        public IActionPanel ActionPanelControl { get; set; }
        public ILanguageTranslater LanguageTranslater { get; set; }
        public IPluginContainer PluginContainer { get; set; }

        public bool Initialize()
        {
            m_view = new UserControl { Content = m_text };
            ShowState();
            return true;
        }

        /// <summary>
        /// A reused singleton gets the new computers and parameters here.
        /// </summary>
        public void Update(string parameters)
        {
            Parameters = parameters;
            ShowState();
        }

        /// <summary>
        /// This example has no functions to run.
        /// </summary>
        public bool InvokeFunction(string function, string[] parameters) => false;

        public void OnApplicationExit()
        {
        }

        private void ShowState()
        {
            var config = ApplicationVariables?.AppConfig as ClientActionsConfig;
            m_text.Text = $"{Title}\n" +
                          $"Computers: {string.Join(", ", (SelectedComputers ?? new ObservableCollection<IResourceItem>()).Select(computer => computer.Name))}\n" +
                          $"Parameters: {Parameters}\n" +
                          $"RestartTimeoutSeconds: {config?.RestartTimeoutSeconds}, ForceRestart: {config?.ForceRestart}";
        }
    }
}
