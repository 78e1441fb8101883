using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.SCCMWebService;
using ActionPanel.PluginBase.ViewModels;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.PluginBase
{
    /// <summary>
    /// Contract for every plugin that the panel loads. The host sets the properties with setters
    /// before it calls Initialize.
    /// </summary>
    public interface IActionPlugin
    {
        string Title { get; set; }
        bool IsSingleton { get; set; }
        string Parameters { get; set; }
        ObservableCollection<IResourceItem> SelectedComputers { get; set; }
        SelectedComputersType SelectedComputerType { get; set; }
        SingletonBehavior SingletonBehavior { get; }
        PluginTypes PluginType { get; }

        /// <summary>
        /// A return of false means the plugin did not initialize.
        /// </summary>
        bool Initialize();
        void OnApplicationExit();
        UserControl ContentControl { get; }

        /// <summary>
        /// Receives new parameters for a plugin that is already open. SingletonBehavior decides
        /// whether this is used.
        /// </summary>
        void Update(string parameters);
        /// <summary>
        /// A return of false means the function was not run.
        /// </summary>
        bool InvokeFunction(string function, string[] parameters);

        IApplicationVariables ApplicationVariables { get; set; }

        IActionPanel ActionPanelControl { get; set; }
        ILanguageTranslater LanguageTranslater { get; set; }
        IPluginContainer PluginContainer { get; set; }
    }
}
