/*
 * Picks the first window at startup. If the command line contains the webservice key, the plugin
 * configuration page is shown instead of the window named in App.xaml.
 */
using System.Runtime.CompilerServices;
using FuncLib;
using System;
using System.Windows;

namespace AppConfigEditor;

/// <summary>
///     Interaction logic for App.xaml
/// </summary>
public partial class App
{
    public App()
    {
        this.Startup += this.App_Startup;
        this.InitializeComponent();
    }

    private void App_Startup(object sender, StartupEventArgs e)
    {
        if (FLibCMD.CheckForCommandLineKey(e.Args, "webservice", false))
        {
            // WPF opens StartupUri only after the Startup handlers have run, so setting it here
            // replaces the default window.
            this.StartupUri = new Uri("PluginConfig.xaml", UriKind.Relative);
        }
    }
}
