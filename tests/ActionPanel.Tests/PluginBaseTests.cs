/*
 * Tests plugin-base helpers that need no server: AppConfigBase filling typed properties from a
 * string dictionary, DynamicGridViewItemCollection building items and columns from a DataTable or
 * a DynamicColumns set, and FLibXML editing an XmlDocument by XPath. PluginConfig is a minimal
 * AppConfigBase subclass with three defaulted settings, so Initialize can be watched filling two
 * of them and reporting the third.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using ActionPanel.PluginBase;
using ActionPanel.PluginBase.DynamicGridView;
using ActionPanel.PluginBase.Items;
using Xunit;

namespace ActionPanel.Tests
{
    public class PluginBaseTests
    {
        /// <summary>
        /// Has no config URI and no options for any property; its three settings give Initialize
        /// something to fill.
        /// </summary>
        public class PluginConfig : AppConfigBase
        {
            public override string AppConfigUri => null;
            public override string[] GetOptions(string property) => new string[0];

            public int MaxComputers { get; set; } = 5;
            public bool ShowPing { get; set; }
            public string Title { get; set; } = "default title";
        }

        [Fact]
        public void AppConfigBase_Initialize_FillsSettingsAndReportsMissingOne()
        {
            var config = new PluginConfig();
            var missing = new List<AppConfigBase.SettingNotFoundEventArgs>();

            // Keys match properties without regard to case ("maxcomputers" fills MaxComputers),
            // and the string values are converted to int and bool.
            config.Initialize(new Dictionary<string, string> { { "maxcomputers", "42" }, { "ShowPing", "True" } },
                (sender, e) => missing.Add(e));

            Assert.Equal(42, config.MaxComputers);
            Assert.True(config.ShowPing);
            // Title has no key, so exactly one event is raised, carrying the property, its default
            // "default title" and the config type's assembly name as the plugin name.
            var e0 = Assert.Single(missing);
            Assert.Equal("Title", e0.Property.Name);
            Assert.Equal("default title", e0.DefaultValue);
            Assert.Equal(typeof(PluginConfig).Assembly.GetName().Name, e0.PluginName);
        }

        [Fact]
        public void DynamicGridViewItemCollection_FromDataTable_FillsItemsAndTranslatedColumns()
        {
            var table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("ResourceID", typeof(int));
            table.Columns.Add("OS", typeof(string));
            table.Rows.Add("PC1", 16777220, "Windows 10");

            // The translation key is the lower-case "os" but still applies to the OS column, and
            // ResourceID is passed as a column to hide.
            var items = new DynamicGridViewItemCollection<ComputerItem>(table,
                new Dictionary<string, string> { { "os", "Operating system" } }, new[] { "ResourceID" });

            var item = Assert.Single(items);
            Assert.Empty(items.Exceptions);
            Assert.Equal("PC1", item.Name);
            Assert.Equal(16777220, item.ResourceID);
            Assert.Equal("Windows 10", item.Data["OS"]);
            Assert.Equal("Operating system", items.DynamicColumns.Columns["OS"].Translation);
            // A column with no translation uses its own name.
            Assert.Equal("Name", items.DynamicColumns.Columns["Name"].Translation);
            Assert.False(items.DynamicColumns.Columns["ResourceID"].IsVisible);
            // ColumnNames keeps the DataTable's column order.
            Assert.Equal(new[] { "Name", "ResourceID", "OS" }, items.DynamicColumns.ColumnNames);

            // A column whose name is part of a property's name fills only its own cell.
            table.Columns.Add("ID", typeof(int));
            table.Rows[0]["ID"] = 7;
            // An ID column holding 7 must not overwrite ResourceID, which stays 16777220.
            Assert.Equal(16777220, Assert.Single(new DynamicGridViewItemCollection<ComputerItem>(table, new Dictionary<string, string>())).ResourceID);
        }

        [Fact]
        public void DynamicGridViewItemCollection_FromColumns_FillsDataOfAddedItems()
        {
            var columns = new DynamicColumns(new Dictionary<string, Type> { { "Name", typeof(string) }, { "OS", typeof(string) } });
            var items = new DynamicGridViewItemCollection<ComputerItem>(columns);

            // Adding an item gives its Data one entry per column: Name from the item, and OS as
            // null.
            items.Add(new ComputerItem { Name = "PC1" });

            Assert.Same(columns, items.DynamicColumns);
            Assert.Equal("PC1", items[0].Data["Name"]);
            Assert.True(items[0].Data.ContainsKey("OS"));
            Assert.Null(items[0].Data["OS"]);
        }

        [Fact]
        public void FLibXML_AddsNodeWithEscapedEqualsReadsItBackAndDeletesIt()
        {
            XmlDocument doc = FLibXML.XMLDocumentNew("Actions");

            // The value contains '=', so it is escaped before being joined into the "name=value"
            // string.
            bool added = FLibXML.XMLNodeAdd(ref doc, "/Actions", "Action", "Start",
                new[] { "Argument=" + FLibXML.EscapeAttributeValue("/filter=all") }, false, FLibXML.FLibXMLModes.Append);

            Assert.True(added);
            // The XPath matches the unescaped value, so the stored attribute reads "/filter=all".
            Assert.True(FLibXML.XMLNodeExist(ref doc, "/Actions/Action[@Argument='/filter=all']"));
            Assert.False(FLibXML.XMLNodeExist(ref doc, "/Actions/Missing"));
            Assert.Equal("Start", FLibXML.XMLNodeGetInnerText(ref doc, "/Actions/Action"));
            // The parent given by a relative path, the child by its name below it.
            Assert.True(FLibXML.XMLNodeDelete(ref doc, "Actions", "Action"));
            Assert.False(FLibXML.XMLNodeExist(ref doc, "/Actions/Action"));
        }
    }
}
