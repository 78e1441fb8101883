using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using ActionPanel.GUI.ComputerListEditor;
using ActionPanel.Model;
using ActionPanel.Model.Helpers;
using ActionPanel.Model.LanguageManagement;
using ActionPanel.Model.PluginManagement;
using ActionPanel.PluginBase;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;
using ActionPanel.PluginBase.Items;
using FuncLib;
using JsonTestProj;
using Xunit;

namespace ActionPanel.Tests
{
    [Collection(StandInCollection.Name)]
    public class ModelTests
    {
        private readonly StandInFixture m_standIn;

        public ModelTests(StandInFixture standIn)
        {
            m_standIn = standIn;
        }

        /// <summary>
        /// Builds a DataAccess that is not yet logged in; a null appConfig becomes a default
        /// AppConfig, so only tests that need a setting such as MaxComputers pass their own.
        /// </summary>
        private DataAccess NewDataAccess(AppConfig appConfig = null)
        {
            var logging = new Logging();
            // One Logging instance is handed to both WebAccess and DataAccess.
            return new DataAccess(logging, new WebAccess(m_standIn.Url, logging), new AppDataFile("ModelTests"), "ActionPanelAdmins", appConfig ?? new AppConfig());
        }

        private DataAccess LogIn(AppConfig appConfig = null)
        {
            DataAccess dataAccess = NewDataAccess(appConfig);
            // Logs in as STANDIN\tester, with the password converted to a SecureString before it
            // is passed.
            dataAccess.Login(m_standIn.Url, "STANDIN", "tester", FLibConverter.StringToSecureString("secret"), true);
            return dataAccess;
        }

        [Fact]
        public void Login_SetsSiteInfoVersionUserAndIdleTimeout()
        {
            DataAccess dataAccess = LogIn();

            Assert.Equal("STI", dataAccess.SiteCode);
            Assert.Equal("sccm01.standin.local", dataAccess.SiteServer);
            Assert.Equal("5.2.0.0", dataAccess.WebServiceVersion);
            Assert.Equal(@"STANDIN\tester", dataAccess.CurrentUser);
            Assert.False(string.IsNullOrEmpty(dataAccess.RequestingUser));
            // The idle timeout is expected as twenty minutes less ten seconds: 20 * 60 - 10 =
            // 1190.
            Assert.Equal(20 * 60 - 10, dataAccess.IdleTimeoutSeconds);
            // ControlPanelConfig holds the action tree as XML text, which the translation and
            // schema tests parse again.
            Assert.StartsWith("<ControlPanelConfig", dataAccess.ApplicationVariables.Variables["ControlPanelConfig"].Value.ToString());
        }

        [Fact]
        public void Login_ToWrongUrl_Throws()
        {
            DataAccess dataAccess = NewDataAccess();
            Assert.Throws<WebException>(() => dataAccess.Login("http://127.0.0.1:1/sccmmanager/", "STANDIN", "tester", FLibConverter.StringToSecureString("secret"), false));
        }

        [Fact]
        public void ComputerAndUserData_FilterCacheRefreshAndCap()
        {
            DataAccess dataAccess = LogIn(new AppConfig { MaxComputers = 3 });

            // With MaxComputers at 3, the wildcard query returns 3 computers while
            // TotalComputerCount still reports all 4.
            Assert.Equal(3, dataAccess.GetComputerData("%").Count());
            Assert.Equal(4, dataAccess.TotalComputerCount);
            var pcs = dataAccess.GetComputerData("PC000");
            Assert.Equal(new[] { "PC0001", "PC0002" }, pcs.Select(computer => computer.Name));
            // "!!CACHE!!" is expected to return the very collection object of the previous query,
            // not a new result.
            Assert.Same(pcs, dataAccess.GetComputerData("!!CACHE!!"));
            // "!!REFRESH!!" queries again and is again held to the cap of 3.
            Assert.Equal(3, dataAccess.GetComputerData("!!REFRESH!!").Count());

            IUserItem[] users = dataAccess.GetUserData().ToArray();
            Assert.Equal(new[] { "anna", "ben", "carla" }, users.Select(user => user.Name));
            // users[1] is "ben", whose Department entry is expected to be "IT".
            Assert.Equal("IT", users[1].Data["Department"]);
        }

        [Fact]
        public void PingRolesListsAndImport()
        {
            DataAccess dataAccess = LogIn();

            // Ping returns an int that is compared with PingErrorCodes.Success; it should succeed
            // for PC0001 and fail for PC0002.
            Assert.Equal((int)PingErrorCodes.Success, dataAccess.Ping("PC0001"));
            Assert.NotEqual((int)PingErrorCodes.Success, dataAccess.Ping("PC0002"));
            Assert.True(dataAccess.IsInRole("ActionPanelUsers"));
            Assert.True(dataAccess.IsAdmin);
            Assert.Contains(dataAccess.GetComputerLists(dataAccess.RequestingUser).Tables[0].Rows.Cast<DataRow>(), row => (string)row["Name"] == "Servers");

            string file = Path.GetTempFileName();
            // The file mixes a valid name, the same name in lower case with a leading space, an
            // empty line, an unknown name and a second valid name.
            File.WriteAllLines(file, new[] { "PC0001", " pc0001", "", "NOSUCHPC", "NB0003" });
            // The importer starts from an empty set of existing items and uses the columns
            // DataAccess reports.
            var importer = new ComputerImporter(dataAccess, dataAccess.ComputerColumns, new ComputerItem[0]);
            importer.Import(file, out string[] invalidItems);
            File.Delete(file);

            // Expected: the repeated name and the blank line leave no extra item, NOSUCHPC is
            // reported as invalid, and NB0003 is listed before PC0001 although it came last in the
            // file.
            Assert.Equal(new[] { "NB0003", "PC0001" }, importer.ImportedItems.Select(item => item.Name));
            Assert.Equal(new[] { "NOSUCHPC" }, invalidItems);
        }

        [Fact]
        public void Translations_GlobalAndComponentKeys()
        {
            DataAccess dataAccess = LogIn();
            // Both cultures are saved here and restored in finally, together with resetting
            // ExplicitLanguage, so the German setting does not reach later tests on this thread.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // ExplicitLanguage is set before CreateTranslater so that the translater is
                // created for German.
                LanguageTranslationFactory.ExplicitLanguage = "de";
                LanguageTranslationFactory.CreateTranslater(dataAccess, dataAccess.Logging);
                ILanguageTranslater translater = LanguageTranslationFactory.GetLanguageTranslater("actionpanel");

                Assert.Equal("de", LanguageTranslationFactory.CurrentLanguage);
                Assert.Equal("Abbrechen", translater.Translate("cancel"));
                // A global key without a German text: in English.
                Assert.Equal("Help", translater.Translate("HELP"));
                Assert.Equal("Verwaltung", translater.Translate("Administration"));
                // Stored as Ping_Failed_Message without a German text: found upper-cased, in English.
                Assert.Equal("Ping of {0} failed.", translater.Translate("PING_FAILED_MESSAGE"));
                // A key with no entry is expected back upper-cased: "unknown_key" gives
                // "UNKNOWN_KEY".
                Assert.Equal("UNKNOWN_KEY", translater.Translate("unknown_key"));

                // Keys the program translates: tab titles and menu, status messages, About labels.
                Assert.Equal("Benutzer", translater.Translate("USERS", true));
                Assert.Equal("Alle anderen schließen", translater.Translate("CLOSE_ALL_BUT_THIS", false));
                // The message keeps its {0} placeholder, and the test fills it in itself.
                Assert.Equal("Ping von PC0001 erfolgreich.", translater.Translate("PING_SUCCEEDED_MESSAGE", false).Replace("{0}", "PC0001"));
                Assert.Equal("Angemeldeter Benutzer:", translater.Translate("Logged in user:"));
                // Every caption of the seeded action tree, as the panel shows it.
                foreach (XAttribute caption in XDocument.Parse(dataAccess.ApplicationVariables.Variables["ControlPanelConfig"].Value.ToString()).Descendants().Attributes("Caption"))
                    Assert.NotEqual(caption.Value, translater.Translate(caption.Value, true));
            }
            finally
            {
                LanguageTranslationFactory.ExplicitLanguage = null;
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }

        [Fact]
        public void PluginVersionManager_DownloadsCachesAndReusesTheAssembly()
        {
            DataAccess dataAccess = LogIn();
            // The plugin cache is AppDataDirectory\Assemblies; deleting it first means the next
            // GetAssembly has no cached file to use.
            string cache = Path.Combine(dataAccess.AppDataDirectory, "Assemblies");
            if (Directory.Exists(cache))
                Directory.Delete(cache, true);

            Assert.Equal("ClientActionsPlugin", new PluginVersionManager(dataAccess).GetAssembly("ClientActionsPlugin").GetName().Name);
            // After the first call, the DLL is expected in the cache folder under the plugin's
            // name.
            Assert.True(File.Exists(Path.Combine(cache, "ClientActionsPlugin.dll")));

            // A new manager reads the saved versions; the remote one is not newer, so the cached file is used.
            var manager = new PluginVersionManager(dataAccess);
            PluginVersionConfig local = manager.PluginVersionConfigLocal.Single();
            DateTime downloaded = local.LastUpdate;
            Assert.Equal(new Version(1, 0, 0, 0), local.Version);
            Assert.NotNull(manager.GetAssembly("ClientActionsPlugin"));
            // A plain GetAssembly leaves LastUpdate unchanged because the cached file is reused.
            Assert.Equal(downloaded, local.LastUpdate);
            // Passing true is expected to change LastUpdate, and the next assertion checks this
            // against the saved time.
            Assert.NotNull(manager.GetAssembly("ClientActionsPlugin", true));
            Assert.NotEqual(downloaded, local.LastUpdate);
        }

        [Fact]
        public void ApplicationVariables_GetSetCreateExportDelete()
        {
            DataAccess dataAccess = LogIn();
            const string plugin = "ClientActionsPlugin";
            // The Guid.Empty instance of the plugin is expected to hold RestartTimeoutSeconds as
            // "60".
            Assert.Equal("60", dataAccess.GetApplicationVariables(plugin, Guid.Empty)["RestartTimeoutSeconds"].Value);

            AppConfigInstance lab = dataAccess.CreateApplicationVariableInstance(plugin, "LAB");
            // A newly created instance named LAB starts with the same value, 60.
            Assert.Equal("60", dataAccess.GetApplicationVariables(plugin, lab.InstanceID)["RestartTimeoutSeconds"].Value);
            Assert.True(dataAccess.SetApplicationVariable(plugin, lab.InstanceID, "RestartTimeoutSeconds", "90"));
            // Setting a name that is not among the plugin's settings returns false.
            Assert.False(dataAccess.SetApplicationVariable(plugin, lab.InstanceID, "NoSuchSetting", "1"));
            // After RefreshApplicationVariables rereads the values, the stored "90" is expected
            // for LAB.
            dataAccess.RefreshApplicationVariables();
            Assert.Equal("90", dataAccess.GetApplicationVariables(plugin, lab.InstanceID)["RestartTimeoutSeconds"].Value);

            string file = Path.GetTempFileName();
            dataAccess.ExportApplicationVariables(file);
            // The export is XML whose root holds setting elements with instanceName and name
            // attributes and a value child element.
            Assert.Contains(XDocument.Load(file).Root.Elements("setting"),
                setting => (string)setting.Attribute("instanceName") == "LAB" && (string)setting.Attribute("name") == "RestartTimeoutSeconds" && (string)setting.Element("value") == "90");
            File.Delete(file);

            // Deleting LAB removes its key from the plugin's variables, while the Guid.Empty
            // instance stays.
            Assert.True(dataAccess.DeleteApplicationVariableInstance(plugin, lab.InstanceID));
            Assert.False(dataAccess.GetApplicationVariables(plugin).ContainsKey(lab.InstanceID));
            Assert.True(dataAccess.GetApplicationVariables(plugin).ContainsKey(Guid.Empty));
        }

        [Fact]
        public void ControlPanelConfig_PassesEmbeddedSchemaAndSavesThroughVariables()
        {
            DataAccess dataAccess = LogIn();
            IApplicationVariables variables = dataAccess.ApplicationVariables;
            XDocument config = XDocument.Parse(variables.Variables["ControlPanelConfig"].Value.ToString());

            var schemas = new XmlSchemaSet();
            // The schema comes from embedded resources with an empty target namespace, and the
            // handler throws so that any validation error fails the test.
            schemas.Add("", XmlReader.Create(new StringReader(Helper.GetFromResources("Resources.ControlPanelConfig.xsd"))));
            config.Validate(schemas, (sender, args) => throw args.Exception);

            // Each invalid variant is a new XDocument copy, so the edits leave config untouched
            // for the save below.
            XDocument wrong = new XDocument(config);
            // A SelectedComputer value of "Several" is expected to fail validation.
            wrong.Root.Descendants("Action").First().SetAttributeValue("SelectedComputer", "Several");
            Assert.Throws<XmlSchemaValidationException>(() => wrong.Validate(schemas, (sender, args) => throw args.Exception));
            wrong = new XDocument(config);
            // Without EnableSecurity on the root, validation is expected to fail.
            wrong.Root.Attribute("EnableSecurity").Remove();
            Assert.Throws<XmlSchemaValidationException>(() => wrong.Validate(schemas, (sender, args) => throw args.Exception));

            // SaveXMLConfigFile stores the indented XML this way; the cached value follows.
            Assert.True(variables.SetApplicationVariable("ControlPanelConfig", config.ToString()));
            Assert.Equal(config.ToString(), variables.Variables["ControlPanelConfig"].Value);
        }

        [Fact]
        public void GridPresets_SetAndDeleteFilteringAndGroupingItems()
        {
            DataAccess dataAccess = LogIn();

            // The new preset's ID comes back through filterId and is used in the DataTable filter
            // "ID = n".
            Assert.True(dataAccess.CreateFilterItem("ModelTests", "<Filters />", out int filterId));
            Assert.True(dataAccess.SetDefaultFiltering(filterId, true));
            // IsDefault is read through Convert.ToBoolean, which accepts a bool or any value
            // convertible to one.
            Assert.True(Convert.ToBoolean(dataAccess.GetFilteringItems().Tables[0].Select("ID = " + filterId).Single()["IsDefault"]));
            Assert.True(dataAccess.DeleteFilteringItem(filterId));
            Assert.Empty(dataAccess.GetFilteringItems().Tables[0].Select("ID = " + filterId));

            // Grouping presets go through the same sequence of create, set default, check and
            // delete.
            Assert.True(dataAccess.CreateGroupingItem("ModelTests", "<Groups />", out int groupId));
            Assert.True(dataAccess.SetDefaultGrouping(groupId, true));
            Assert.True(Convert.ToBoolean(dataAccess.GetGroupingItems().Tables[0].Select("ID = " + groupId).Single()["IsDefault"]));
            Assert.True(dataAccess.DeleteGroupingItem(groupId));
            Assert.Empty(dataAccess.GetGroupingItems().Tables[0].Select("ID = " + groupId));
        }

        [Fact]
        public void ImageKeywordAssignments_ReadsEmbeddedJson()
        {
            // The keyword data is an embedded JSON resource, named with the JsonTestProj namespace
            // prefix.
            var assignments = new ImageKeywordAssignments("JsonTestProj.keywords_to_names_dict.json");

            Assert.Equal(new[] { "arrow", "direction", "down", "order", "sort" }, assignments.GetKeywords("Sort-Down.svg"));
            // Search("down") is expected to return these lower-case file names in this order,
            // although GetKeywords was given the mixed-case "Sort-Down.svg".
            Assert.Equal(new[] { "down.svg", "sort-down.svg", "chevron-down.svg", "arrow-down.svg" }, assignments.Search("down"));
        }
    }
}
