using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using ActionPanel.GUI.ViewModels;
using ActionPanel.Model;
using ActionPanel.Model.LanguageManagement;
using ActionPanel.Model.PluginManagement;
using ActionPanel.PluginBase;
using FuncLib;
using Xunit;

namespace ActionPanel.Tests
{
    /// <summary>
    /// What the ActionPanel's main window sets going after the login, without WPF.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class StartTests
    {
        private readonly StandInFixture m_standIn;

        public StartTests(StandInFixture standIn)
        {
            m_standIn = standIn;
        }

        [Fact]
        public void Login_WithoutUser_RecordsTheWindowsIdentity()
        {
            var logging = new Logging();
            var dataAccess = new DataAccess(logging, new WebAccess(m_standIn.Url, logging), new AppDataFile("StartTests"), "ActionPanelAdmins", AppConfig.Instance);

            // As MainWindow's Login button, with the user left blank.
            new LoginViewModel { Server = m_standIn.Url, Domain = "STANDIN", User = " " }.Login(dataAccess, true);

            Assert.Equal(WindowsIdentity.GetCurrent().Name, dataAccess.CurrentUser);
        }

        /// <summary>
        /// Mono has no WPF: the plugin class holds its view in fields, so Mono cannot load it and
        /// ActionPluginManager cannot test it for IActionPlugin. The test goes as far as the plugin
        /// assembly the manager downloads and the settings class ActionManager fills from it.
        /// </summary>
        [Fact]
        public void AfterLogin_TranslatesAndLoadsTheExamplePluginWithItsSettings()
        {
            var logging = new Logging();
            var dataAccess = new DataAccess(logging, new WebAccess(m_standIn.Url, logging), new AppDataFile("StartTests"), "ActionPanelAdmins", AppConfig.Instance);
            dataAccess.Login(m_standIn.Url, "STANDIN", "tester", FLibConverter.StringToSecureString("secret"), true);

            CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                LanguageTranslationFactory.ExplicitLanguage = "en";
                LanguageTranslationFactory.CreateTranslater(dataAccess, logging);
                // The translator ActionManager gives the plugin: the one of its assembly.
                Assert.Equal("Restart the selected computers?", LanguageTranslationFactory.GetLanguageTranslater("ClientActionsPlugin").Translate("RESTART_QUESTION"));
            }
            finally
            {
                LanguageTranslationFactory.ExplicitLanguage = null;
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }

            // As ActionManager.Initialize and GetPluginInstance: LoadActionPlugIn's download from the server's
            // Assemblies folder (forced, as on its retry path, so no copy cached by an earlier build is used).
            var pluginManager = new ActionPluginManager(dataAccess);
            pluginManager.Initialize(dataAccess.WebAccess.AssemblyPath.ToString());
            Assembly plugin = pluginManager.PluginVersionManager.GetAssembly("ClientActionsPlugin", true);

            // As ActionManager.CreateAppConfigInstance, with the variables of the SERVERS instance.
            Type configType = plugin.GetType("ClientActionsPlugin.ClientActionsConfig");
            var config = (AppConfigBase)Activator.CreateInstance(configType);
            var missing = new List<string>();
            config.Initialize(ApplicationVariables.Instance.GetApplicationVariables("ClientActionsPlugin", new Guid("3f2b8c9e-1d4a-4e6b-9a7c-5b0d2e8f4a61")).KeyValuePairs(),
                (sender, e) => missing.Add(e.Property.Name), logging);

            Assert.Equal(600, configType.GetProperty("RestartTimeoutSeconds").GetValue(config));
            Assert.Equal(true, configType.GetProperty("ForceRestart").GetValue(config));
            Assert.Empty(missing);
        }
    }
}
