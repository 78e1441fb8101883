/*
 * Base class for plugin main models. Initialize stores the plugin and its application
 * configuration, so both stay null until it runs.
 */
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.PluginBase
{
	public abstract class PluginMainModelBase : IPluginMainModel
	{
		public IAppConfig AppConfig { get; protected set; }
		public IActionPlugin Plugin { get; protected set; }

    public virtual void Initialize(IActionPlugin plugin)
    {
			Plugin = plugin;
			AppConfig = Plugin.ApplicationVariables.AppConfig;
		}
	}
}
