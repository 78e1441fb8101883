using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ActionPanel.AppConfigControl;
using ActionPanel.PluginBase.SCCMWebService;
using FuncLib;
using Xunit;
using ControlType = ActionPanel.AppConfigControl.ConfigControlEnums.ConfigControlType;

namespace ActionPanel.Tests
{
    public class AppConfigTests
    {
        /// <summary>
        /// Builds the &lt;setting name type&gt;&lt;value/&gt;&lt;/setting&gt; shape that
        /// XElementToSetting reads and SettingToXElement writes.
        /// </summary>
        private static XElement Setting(string name, string type, string value)
        {
            return new XElement("setting", new XAttribute("name", name), new XAttribute("type", type), new XElement("value", value));
        }

        [Fact]
        public void AppConfigFile_ReadsEachType_EditsAndSavesAsMainWindow()
        {
            // No milliseconds, so a value written with ToString and parsed back still equals when.
            DateTime when = new DateTime(2024, 5, 17, 13, 45, 10);
            XElement[] elements =
            {
                Setting("Title", "String", "Action Panel"), Setting("Pattern", "Regex", "^PC\\d+$"),
                Setting("MaxComputers", "Integer", "25"), Setting("ShowPing", "Boolean", "True"),
                Setting("Start", "Time", when.ToString()), Setting("Until", "DateTime", when.ToString()),
                Setting("Layout", "Xml", "<a><b/></a>"), Setting("Untyped", "Nonsense", "text"),
                Setting("Form", "Dxml", "<Form><Field/></Form>"), Setting("Data", "Json", "{\"a\":1}"),
                Setting("Computers", "Query", "select Name from v_R_System"),
            };
            List<IControlSetting> settings = elements.Select(e => e.XElementToSetting()).ToList();

            // Expected values follow the order of elements. Xml and Dxml come back as
            // XDocument.ToString formats them. The query comes back with uppercase keywords, one
            // clause per line.
            Assert.Equal(new object[] { "Action Panel", "^PC\\d+$", 25, true, when, when, XDocument.Parse("<a><b/></a>").ToString(), "text",
                    XDocument.Parse("<Form><Field/></Form>").ToString(), "{\"a\":1}", "SELECT Name" + Environment.NewLine + "FROM v_R_System" },
                settings.Select(s => s.GetValue()).ToArray());
            // The unknown type "Nonsense" falls back to String and keeps its text.
            Assert.Equal(ControlType.String, settings[7].Type);
            Assert.Equal(new[] { ControlType.Dxml, ControlType.Json, ControlType.Query }, settings.Skip(8).Select(s => s.Type).ToArray());

            // Indexes 2, 3 and 9 are MaxComputers, ShowPing and Data. Parsable text and a typed
            // bool are accepted, and "maybe" is refused.
            Assert.True(settings[2].TrySetValue("40"));
            Assert.False(settings[3].TrySetValue("maybe"));
            Assert.True(settings[3].TrySetValue(false));
            Assert.True(settings[9].TrySetValue("{\"a\":2}"));

            // MainWindow's Apply: a new <configuration> of the settings, read back by Descendants("setting").
            string file = Path.GetTempFileName();
            try
            {
                // The edited values are saved, so the reread checks both writing and reading.
                new XDocument(new XElement("configuration", settings.Select(s => s.SettingToXElement()))).Save(file);
                List<IControlSetting> reread = XDocument.Load(file).Descendants("setting").Select(e => e.XElementToSetting()).ToList();
                Assert.Equal(settings.Select(s => s.Name), reread.Select(s => s.Name));
                Assert.Equal(settings.Select(s => s.GetValue()), reread.Select(s => s.GetValue()));
                // The integer comes back as an int, not as its text.
                Assert.Equal(40, reread[2].GetValue());
                Assert.Equal(false, reread[3].GetValue());
                Assert.Equal("{\"a\":2}", reread[9].GetValue());
            }
            finally
            {
                // GetTempFileName has already created the file, so it is removed even when an
                // assertion fails.
                File.Delete(file);
            }
        }

        [Fact]
        public void ConfigControlViewModel_InitializeFromVariables_EditMarksChangeAndValueToSend()
        {
            // As PluginConfig builds them from GetApplicationVariables' rows: every value as text.
            Func<int, string, string, string, ApplicationVariable> variable = (id, name, type, value) => new ApplicationVariable
            {
                ID = id, Component = "MyPlugin", Name = name, Type = type, Value = value, Description = "",
                InstanceID = Guid.Empty, InstanceName = "DEFAULT"
            };
            var variables = new[]
            {
                variable(1, "MaxComputers", "Integer", "25"), variable(2, "ShowPing", "Boolean", "False"),
                variable(3, "Layout", "Xml", "not xml"), variable(4, "Title", "String", "Panel"),
            }.ToDictionary(v => v.Name);

            var viewModel = new ConfigControlViewModel();
            int changes = 0;
            viewModel.ControlSettingChanged += (sender, e) => changes++;
            // readOnly still lets an edit mark HasChanges and raise ControlSettingChanged, as
            // asserted below.
            viewModel.Initialize(variables, readOnly: true);

            // "not xml" for an Xml variable yields an empty string rather than an exception.
            Assert.Equal(new object[] { 25, false, "", "Panel" }, viewModel.SettingList.Select(s => s.GetValue()).ToArray());
            Assert.True(viewModel.IsReadOnly);
            Assert.False(viewModel.HasChanges);

            IControlSetting maxComputers = viewModel.SettingList[0];
            Assert.True(maxComputers.TrySetValue("40"));
            Assert.True(viewModel.HasChanges);
            Assert.Equal(1, changes);
            // Apply sends SetApplicationVariable(setting.Component, instance, setting.Name, setting.GetValue()).
            Assert.Equal(("MyPlugin", "MaxComputers", (object)40), (maxComputers.Component, maxComputers.Name, maxComputers.GetValue()));

            // A second Initialize replaces SettingList. Editing the old maxComputers then neither
            // marks a change nor raises the event.
            viewModel.Initialize(variables);
            maxComputers.TrySetValue("50");
            Assert.False(viewModel.HasChanges);
            Assert.Equal(1, changes);
        }

        [Fact]
        public void FLibCMD_ReadsSwitchesAsAppAndPluginConfig()
        {
            // Covers the three switch spellings: "/", bare and "-". The quotes around the value
            // are dropped ("Site A").
            string[] args = { "AppConfigEditor.exe", "/webservice", "component=MyPlugin", "-instance=\"Site A\"" };

            Assert.True(FLibCMD.CheckForCommandLineKey(args, "webservice", false));
            Assert.False(FLibCMD.CheckForCommandLineKey(new[] { "AppConfigEditor.exe", "AppConfig.xml" }, "webservice", false));
            // With true the key must carry a value, so the bare "webservice" fails that check.
            Assert.True(FLibCMD.CheckForCommandLineKey(args, "component", true));
            Assert.False(FLibCMD.CheckForCommandLineKey(args, "webservice", true));
            Assert.Equal("MyPlugin", FLibCMD.GetCommandLineValue(args, "component"));
            Assert.Equal("Site A", FLibCMD.GetCommandLineValue(args, "instance"));
            // An absent key gives null, not an empty string.
            Assert.Null(FLibCMD.GetCommandLineValue(args, "missing"));
        }

        [Fact]
        public void QuerySetting_IsReformattedOnLoad()
        {
            // The double space after the comma collapses to one. Keywords are uppercased, but
            // "like" stays as typed.
            IControlSetting query = Setting("Computers", "Query", "select Name,  ResourceID from v_R_System where Name like 'PC%' order by Name").XElementToSetting();

            // Splitting on both endings keeps the test independent of the newline the formatter
            // uses.
            Assert.Equal(new[] { "SELECT Name, ResourceID", "FROM v_R_System", "WHERE Name like 'PC%'", "ORDER BY Name" },
                ((string)query.GetValue()).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None));
        }
    }
}
