using System.Collections.ObjectModel;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.Model.ActionManagement
{
    /// <summary>
    /// What the configuration items need from their manager: the panel (to close a tab), the
    /// groups they belong to, and saving the configuration.
    /// </summary>
    public interface IActionManager
    {
        IActionPanel ActionPanel { get; }
        ObservableCollection<FunctionGroup> FunctionGroups { get; }

        void SaveXMLConfigFile();
    }
}
