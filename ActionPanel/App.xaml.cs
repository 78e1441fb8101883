using System.Windows;
using ActionPanel.GUI.Helpers;
using ActionPanel.Model;

namespace ActionPanel
{
    public partial class App : Application
    {
        private void OnStartup(object sender, StartupEventArgs e)
        {
            GuiInitializer.OnApplicationStart();
        }

        /// <summary>
        /// Open plugins and views save their state on this notification.
        /// </summary>
        private void OnExit(object sender, ExitEventArgs e)
        {
            AppConstants.OnApplicationExit();
        }
    }
}
