namespace ActionPanel.PluginBase.ViewModels
{
    /// <summary>
    /// View model of a plugin's main view.
    /// </summary>
    public class PluginViewModel : ViewModelBase
    {
    }
}
