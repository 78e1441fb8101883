using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DevLib;
using DevLib.Controls;
using DevLib.Controls.Model;
using Xunit;

namespace ActionPanel.Tests
{
    public class DevLibTests
    {
        /// <summary>
        /// DxmlControls.Instance is shared by every test. NewForm clears it first, and xUnit runs
        /// the tests of one class one after another.
        /// </summary>
        private static DxmlComboBox s_country;
        private static DxmlComboBox s_state;
        private static DxmlTextBox s_city;

        /// <summary>
        /// Country (DE, AT) and State (BY, BW, HE) combo boxes and a City text box in the shared
        /// list rules look their targets up in, as the editor holds them.
        /// </summary>
        private static DxmlRuleBase NewForm()
        {
            DxmlControls.Instance.Clear();
            s_country = new DxmlComboBox { Name = "Country" };
            s_state = new DxmlComboBox { Name = "State" };
            s_city = new DxmlTextBox { Name = "City", Mask = "llll", ValidationRegex = "^[A-Z]" };
            foreach (string name in new[] { "DE", "AT" })
                s_country.Items.Add(new DxmlItemBase { Name = name, FriendlyName = name, Value = name.ToLower() });
            foreach (string name in new[] { "BY", "BW", "HE" })
                s_state.Items.Add(new DxmlItemBase { Name = name, Value = name });
            DxmlControls.Instance.Add(s_country);
            DxmlControls.Instance.Add(s_state);
            DxmlControls.Instance.Add(s_city);

            // The rule hangs on Country's first item, DE, so ParentItem.ParentControl is Country.
            var rule = new DxmlRuleBase { Action = XMLActions.Hide, ProcessType = XMLRuleProcessTypes.All };
            s_country.Items[0].Rules.Add(rule);
            return rule;
        }

        [Fact]
        public void Rule_ResolvesTargetControlAndItemByNameIgnoringCase()
        {
            DxmlRuleBase rule = NewForm();
            Assert.Same(s_country, rule.ParentItem.ParentControl);

            // Lowercase names still resolve to State and its item BW.
            rule.Target = "state";
            rule.TargetItem = "bw";
            Assert.Same(s_state, rule.TargetInstance);
            Assert.Same(s_state.Items[1], rule.TargetItemInstance);
            // A combo box target reports its item's own spelling.
            Assert.Equal("BW", rule.TargetItemValue);

            // Setting TargetInstance rewrites Target and drops the item chosen under the old
            // target.
            rule.TargetInstance = s_city;
            Assert.Equal("City", rule.Target);
            Assert.Null(rule.TargetItemInstance);
            rule.TargetItemInstance = s_state.Items[2];
            Assert.Equal("HE", rule.TargetItem);
            Assert.Equal("Hide City.HE", rule.ToString());
        }

        [Fact]
        public void Rule_FilterNarrowsComboBoxTargetsOnly()
        {
            DxmlRuleBase rule = NewForm();
            rule.Target = "State";
            rule.TargetItemFilter = "^b";

            List<string> names = rule.FilteredTargetItems.Select(item => item.Name).ToList();
            // "^b" matches BY and BW regardless of case. An empty item leads the list.
            Assert.Equal(new[] { "", "BY", "BW" }, names);
            Assert.True(rule.FilteredTargetItems.First().IsEmpty);
            Assert.Equal("Hide State (Filter: ^b)", rule.ToString());

            // Switching to a text box clears the filter and offers only its item named Text.
            rule.Target = "City";
            Assert.Equal(string.Empty, rule.TargetItemFilter);
            Assert.Equal(new[] { "Text" }, rule.FilteredTargetItems.Select(item => item.Name));
        }

        [Fact]
        public void TargetItemValue_SetterStoresTheValueGiven()
        {
            DxmlRuleBase rule = NewForm();
            rule.Target = "State";
            rule.TargetItemValue = "HE";
            Assert.Equal("HE", rule.TargetItem);
            Assert.Same(s_state.Items[2], rule.TargetItemInstance);

            // For a text box the value is a template, kept as typed.
            rule.Target = "City";
            rule.TargetItemValue = "{Country}_1";
            Assert.Equal("{Country}_1", rule.TargetItem);
        }

        [Fact]
        public void Model_SerializesToTheShapeControlDesignerReads()
        {
            DxmlRuleBase rule = NewForm();
            rule.Target = "State";
            rule.TargetItem = "BY";
            rule.TargetItemFilter = "^B";
            s_state.IsEnabled = false;

            // As the editor saves: the shared list under a root named Controls.
            var serializer = new XmlSerializer(DxmlControls.Instance.GetType(), new XmlAttributeOverrides(), null, new XmlRootAttribute("Controls"), null);
            var writer = new StringWriter();
            serializer.Serialize(writer, DxmlControls.Instance);
            var document = new XmlDocument();
            document.LoadXml(writer.ToString());

            // Controls serialize in the order added: Country, State, City.
            Assert.Equal("ComboBox", document.SelectSingleNode("/Controls/Control[1]/@Type").Value);
            // XmlSerializer writes bools in lowercase.
            Assert.Equal("false", document.SelectSingleNode("/Controls/Control[2]/@IsEnabled").Value);
            Assert.Equal("de", document.SelectSingleNode("/Controls/Control[1]/Items/Item[1]/@Value").Value);
            XmlNode ruleNode = document.SelectSingleNode("/Controls/Control[1]/Items/Item[1]/Rules/Rule[1]");
            Assert.Equal("State|BY|^B|Hide|All",
                string.Join("|", new[] { "Target", "TargetItem", "TargetItemFilter", "Action", "ProcessType" }.Select(a => ruleNode.Attributes[a].Value)));
            Assert.Equal("TextBox", document.SelectSingleNode("/Controls/Control[3]/@Type").Value);
            Assert.Equal("llll", document.SelectSingleNode("/Controls/Control[3]/@Mask").Value);
            // ValidationRegex is written as an element, while Mask is an attribute.
            Assert.Equal("^[A-Z]", document.SelectSingleNode("/Controls/Control[3]/ValidationRegex").InnerText);
            Assert.Equal("true", document.SelectSingleNode("/Controls/Control[3]/Items/Item[@Name='Text']/@IsDefault").Value);
        }

        [Fact]
        public void SavedFile_ReopensAsSavedInTheEditor()
        {
            DxmlRuleBase rule = NewForm();
            rule.TargetInstance = s_state;
            s_city.Value = "Munich";
            s_city.IsVisible = false;
            DxmlControls.Instance.Add(new DxmlControlBase { Name = "When", Type = XMLControlTypes.DateTime });
            DxmlControls.Instance.Add(new DxmlControlBase { Name = "Agree", Type = XMLControlTypes.CheckBox });
            // The inserted empty item is first, so State reloads with four items and only the
            // first empty.
            s_state.Items.Insert(0, new DxmlItemBase { Name = "EMPTY", IsEmpty = true, Value = "" });

            // As the editor's Save and Test write it: through a StringWriter, as UTF-16, to a path with a space.
            var serializer = new XmlSerializer(DxmlControls.Instance.GetType(), new XmlAttributeOverrides(), null, new XmlRootAttribute("Controls"), null, null);
            var writer = new StringWriter();
            // The empty namespace entry keeps the xsi and xsd declarations out of the root.
            serializer.Serialize(writer, DxmlControls.Instance, new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty }));
            string file = Path.Combine(Path.GetTempPath(), "dynamic gui editor.dxml");
            // StringWriter declares utf-16 in the XML header, so the file is written as UTF-16 to
            // match.
            File.WriteAllText(file, writer.ToString(), Encoding.Unicode);

            // DevLib's file loader with the editor's controls (Open and Open from DB build these).
            var designer = new DynamicGuiEditor.Model.ControlDesigner(null);
            designer.GenerateXMLControls(file);

            List<DxmlControlBase> controls = designer.Controls.Cast<DxmlControlBase>().ToList();
            Assert.Equal("Country State City When Agree", string.Join(" ", controls.Select(control => control.Name)));
            Assert.Equal(new[] { true, false, false, false }, controls[1].XMLItems.Select(item => item.IsEmpty));
            Assert.Equal(XMLControlTypes.CheckBox, controls[4].Type);
            var city = Assert.IsType<DxmlTextBox>(controls[2]);
            // City's value comes back as the value of its single item.
            Assert.Equal("Munich", Assert.Single(city.Items).Value);
            Assert.False(city.IsVisible);
            Assert.Equal(XMLControlTypes.DateTime, controls[3].Type);
            Assert.Equal("State", controls[0].XMLItems[0].Rules.Single().Target);
        }

        [Fact]
        public void ProgressCalculator_StepsToHundredAndReportsTheEndOnce()
        {
            // Maximum 4 gives steps of 25.
            var calculator = new ProgressCalculator(4);
            int reached = 0;
            calculator.MaximumReached += (sender, args) => reached++;

            // MaximumReached is raised only once 100 is reached, not on the earlier steps.
            Assert.Equal(new[] { 25.0, 50.0, 75.0 }, Enumerable.Range(0, 3).Select(_ => calculator.IncreaseValue()));
            Assert.Equal(0, reached);
            Assert.Equal(100.0, calculator.IncreaseValue());
            Assert.Equal(1, reached);

            // Twelve steps of 8.33... add up to just under 100 in doubles.
            calculator.Maximum = 12;
            // The value already stands at 100, so it must be reset before counting again.
            calculator.ResetValue();
            double last = 0;
            for (int i = 0; i < 12; i++)
                last = calculator.IncreaseValue();
            // The last step returns exactly 100 despite the drift, and the event fires once more.
            Assert.Equal(100.0, last);
            Assert.Equal(2, reached);

            // Maximum 0 gives 0 rather than the result of dividing by zero.
            calculator.Maximum = 0;
            Assert.Equal(0.0, calculator.IncreaseValue());
        }
    }
}
