/*
 * Builds WPF input controls from an XML definition and wires rules between them.
 * GenerateXMLControls walks the /Controls/Control[n] nodes and turns each node's attributes into a
 * combo box, a date-time control or a text box through the overridable CreateControl. It then
 * reads the node's Items and each item's Rules and appends everything to the shared Controls list.
 * At run time a combo box selection or a text box value change runs the rules of the newly
 * selected item, then the ProcessType All rules of every other control's selected item. Each rule
 * finds its target control in Controls by name, so a rule can only reach controls already in that
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;
using ActionPanel.PluginBase;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.MaskedInput;

namespace DevLib.Controls
{
    public class ControlDesigner : IControlDesigner
    {
        /// <summary>
        /// The document being parsed, held in a field so GetAttributeValue and the parsing loop
        /// read the same document through the FLibXML helpers.
        /// </summary>
        private System.Xml.XmlDocument m_xmlDocument;
        private System.Xml.XmlAttribute[] m_cachedAttributes;
        private string m_cachedXPath;

        /// <summary>
        /// Translations for displayed names: CreateControl and AddItem look up the upper-cased
        /// friendly name and show the mapped text on a hit, e.g. friendly name "Country" is looked
        /// up as "COUNTRY".
        /// </summary>
        public IDictionary<string, string> LanguageAssignment { get; set; }
        /// <summary>
        /// Filled in document order; GenerateXMLControls appends without clearing, so callers reset
        /// it between documents, as DynamicGUIControl.ClearGUI does.
        /// </summary>
        public List<IDxmlControl> Controls { get; set; }
        private readonly ILogging m_logging;

        public ControlDesigner(ILogging logging)
        {
            m_logging = logging;
            Controls = new List<IDxmlControl>();
            LanguageAssignment = new Dictionary<string, string>();
        }

        public void GenerateXMLControls(string xmlFile)
        {
            var baseMethod = MethodBase.GetCurrentMethod().MethodHandle;
            try
            {
                var xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.Load(xmlFile);

                GenerateXMLControls(xmlDocument);
            }
            catch (Exception ex)
            {
                // A file that cannot be loaded or parsed is only logged; Controls stays as it was.
                m_logging?.LogEvent(baseMethod, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
            }
        }

        private string GetAttributeValue(string xPath, string attribute)
        {
            // Attributes of the last XPath are cached, so consecutive lookups on the same node
            // read the attribute list once; the cache is keyed only by the path string, so a new
            // document with the same paths would reuse stale attributes unless m_cachedAttributes
            // is reset.
            if (!xPath.Equals(m_cachedXPath) || m_cachedAttributes == null)
            {
                var xmlAttributeCollection = FLibXML.XMLGetAttributes(ref m_xmlDocument, xPath);

                m_cachedAttributes = new System.Xml.XmlAttribute[xmlAttributeCollection.Count];
                xmlAttributeCollection.CopyTo(m_cachedAttributes, 0);

                m_cachedXPath = xPath;
            }

            // Presence is checked case-insensitively against the cached names; a missing attribute
            // returns string.Empty, which the parsing below treats as not set and replaces with
            // its default.
            return m_cachedAttributes.Any(xmlAttribute => xmlAttribute.Name.ToUpper().Equals(attribute.ToUpper())) ? FLibXML.XMLNodeGetAttributeValue(ref m_xmlDocument, xPath, attribute) : string.Empty;
        }

        public void GenerateXMLControls(System.Xml.XmlDocument xmlDocument)
        {
            var baseMethod = MethodBase.GetCurrentMethod().MethodHandle;
            try
            {
                // Stored in the field because GetAttributeValue reads m_xmlDocument rather than a
                // parameter.
                m_xmlDocument = xmlDocument;

                var xPath = "/Controls/Control";
                // XPath positions are 1-based, so the walk starts at Control[1] and stops at the
                // first missing index, e.g. three Control nodes give indexes 1, 2, 3 and the loop
                // ends at 4.
                var controlIndex = 1;
                while (FLibXML.XMLNodeExist(ref m_xmlDocument,
                    "/Controls/Control[" + controlIndex + "]"))
                {
                    // Each control has its own try, so a bad node is logged with its path and
                    // skipped while later nodes are still read.
                    try
                    {
                        xPath = "/Controls/Control[" + controlIndex + "]";
                        var typeStr = GetAttributeValue(xPath, "Type");
                        var name = GetAttributeValue(xPath, "Name");
                        var friendlyName = GetAttributeValue(xPath, "FriendlyName");
                        var isMandatory = GetAttributeValue(xPath, "IsMandatory");
                        var isInternal = GetAttributeValue(xPath, "IsInternal");
                        var isEnabled = GetAttributeValue(xPath, "IsEnabled");
                        var isReadOnly = GetAttributeValue(xPath, "IsReadOnly");
                        var isVisible = GetAttributeValue(xPath, "IsVisible");

                        var description = FLibXML.XMLNodeGetInnerText(ref m_xmlDocument, xPath + "/Description");
                        var validationRegex = FLibXML.XMLNodeGetInnerText(ref m_xmlDocument, xPath + "/ValidationRegex");
                        var mask = GetAttributeValue(xPath, "Mask");

                        // Defaults when an attribute is absent: enabled and visible, not internal,
                        // read-only or mandatory.
                        var bIsInternal = false;
                        var bIsEnabled = true;
                        var bIsVisible = true;
                        var bIsReadOnly = false;
                        var bIsMandatory = false;
                        // Convert.ToBoolean accepts only "true" or "false" in any letter case;
                        // other text throws FormatException, which sends the whole control to the
                        // catch below.
                        if (!string.IsNullOrEmpty(isInternal)) bIsInternal = Convert.ToBoolean(isInternal);
                        if (!string.IsNullOrEmpty(isEnabled)) bIsEnabled = Convert.ToBoolean(isEnabled);
                        if (!string.IsNullOrEmpty(isVisible)) bIsVisible = Convert.ToBoolean(isVisible);
                        if (!string.IsNullOrEmpty(isReadOnly)) bIsReadOnly = Convert.ToBoolean(isReadOnly);
                        if (!string.IsNullOrEmpty(isMandatory)) bIsMandatory = Convert.ToBoolean(isMandatory);

                        // An unknown or empty Type does not throw here; GetControlType falls back
                        // to the enum's zero value.
                        var type = GetControlType(typeStr);

                        IDxmlControl control = null;

                        // Only text boxes receive ValidationRegex and Mask; the shorter overload
                        // passes empty strings for both.
                        if (type == XMLControlTypes.TextBox)
                            control = CreateControl(type, name, description, validationRegex, friendlyName, bIsEnabled, bIsVisible, mask, bIsMandatory, bIsReadOnly, bIsInternal);
                        else
                            control = CreateControl(type, name, description, friendlyName, bIsEnabled, bIsVisible, bIsMandatory, bIsReadOnly, bIsInternal);

                        // Unsupported types yield null and are skipped; the finally block still
                        // advances controlIndex, so the loop cannot stall.
                        if (control == null)
                            continue;

                        // Added before its items are read, so a later item or rule failure still
                        // leaves the control in Controls.
                        Controls.Add(control);

                        var itemXPath = xPath + "/Items/Item";
                        var itemIndex = 1;
                        // Same 1-based walk over Items/Item[n]; an item error is logged and the
                        // loop goes on because itemIndex advances in finally.
                        while (FLibXML.XMLNodeExist(ref m_xmlDocument, itemXPath + "[" + itemIndex + "]"))
                        {
                            try
                            {
                                var itemName = GetAttributeValue($"{itemXPath}[{itemIndex}]", "Name");
                                var itemFriendlyName = GetAttributeValue($"{itemXPath}[{itemIndex}]", "FriendlyName");
                                var itemValue = GetAttributeValue($"{itemXPath}[{itemIndex}]", "Value");
                                var itemDefault = GetAttributeValue($"{itemXPath}[{itemIndex}]", "IsDefault");
                                var isEmpty = GetAttributeValue($"{itemXPath}[{itemIndex}]", "IsEmpty");

                                bool bIsDefault = false;
                                bool bIsEmpty = false;
                                // Same Convert.ToBoolean rule; a bad value here skips only this
                                // item.
                                if (!string.IsNullOrEmpty(itemDefault)) bIsDefault = Convert.ToBoolean(itemDefault);
                                if (!string.IsNullOrEmpty(isEmpty)) bIsEmpty = Convert.ToBoolean(isEmpty);

                                IDxmlItem item = null;

                                // An empty placeholder item is built and added to the
                                // control's item list; rules read below attach to it only if it is
                                // an XMLItem with a Rules list, and CreateEmptyItem leaves Rules
                                // null.
                                if (bIsEmpty)
                                {
                                    item = CreateEmptyItem();
                                    if (control is IXMLControl ec)
                                        ec.XMLItems.Add(item);
                                    else if (control is Model.DxmlControlBase dc && item is Model.DxmlItemBase di)
                                        dc.XMLItems.Add(di);
                                }
                                else
                                {
                                    // AddItem also appends the item to the control's XMLItems, so
                                    // item is kept here only to attach rules.
                                    item = AddItem(control, itemName, itemFriendlyName, itemValue, bIsDefault);
                                }

                                // Using generic /Rules/Rule path for all elements
                                var ruleXPath = $"{itemXPath}[{itemIndex}]/Rule";
                                // A direct Rule child wins: if Item[n]/Rule[1] exists, that item's
                                // Rules/Rule nodes are not read.
                                if (!FLibXML.XMLNodeExist(ref m_xmlDocument, ruleXPath))
                                {
                                    ruleXPath = $"{itemXPath}[{itemIndex}]/Rules/Rule";
                                }

                                var ruleIndex = 1;
                                while (FLibXML.XMLNodeExist(ref m_xmlDocument, ruleXPath + "[" + ruleIndex + "]"))
                                {
                                    try
                                    {
                                        var target = GetAttributeValue($"{ruleXPath}[{ruleIndex}]", "Target");
                                        var targetItem = GetAttributeValue($"{ruleXPath}[{ruleIndex}]", "TargetItem");
                                        var targetItemFilter = GetAttributeValue($"{ruleXPath}[{ruleIndex}]", "TargetItemFilter");
                                        var actionStr = GetAttributeValue($"{ruleXPath}[{ruleIndex}]", "Action");
                                        var processTypeStr = GetAttributeValue($"{ruleXPath}[{ruleIndex}]", "ProcessType");

                                        // TryParse results are ignored, so an unknown Action or
                                        // ProcessType becomes that enum's zero value instead of
                                        // skipping the rule.
                                        Enum.TryParse(actionStr, true, out XMLActions action);
                                        Enum.TryParse(processTypeStr, true, out XMLRuleProcessTypes processType);

                                        AddRule(item, target, targetItem, targetItemFilter, action, processType);
                                    }
                                    catch (Exception)
                                    {
                                        // ignored
                                    }
                                    finally
                                    {
                                        // Advancing in finally moves the loop past a failed rule,
                                        // which is dropped without a log entry.
                                        ruleIndex++;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                m_logging?.LogEvent(baseMethod, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
                            }
                            finally
                            {
                                itemIndex++;
                            }
                        }

                        // Selects the first item marked IsDefault, or null if none is. For a combo
                        // box this assignment goes through SelectedItem, so its selection handler
                        // can run rules now, while Controls holds only the controls read so far
                        // and later targets are not found.
                        if (control is IXMLControl c)
                            c.SelectedXMLItem = c.XMLItems.FirstOrDefault(item => item.IsDefault);
                    }
                    catch (Exception ex)
                    {
                        // The log text carries the control's XPath, e.g. "(/Controls/Control[3])",
                        // to locate the failing node.
                        m_logging?.LogEvent(baseMethod, ex.Message + " (" + xPath + ")", ex.StackTrace, FLibErrorLevels.Error);
                    }
                    finally
                    {
                        controlIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                m_logging?.LogEvent(baseMethod, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
            }
        }

        /// <summary>
        /// Builds the rule from the parsed values and attaches it only to XMLItem instances; being
        /// virtual, a derived designer can store rules differently.
        /// </summary>
        protected virtual void AddRule(IDxmlItem item, string target, string targetItem, string targetItemFilter, XMLActions action,
            XMLRuleProcessTypes processType)
        {
            var rule = new XMLRule
            {
                Action = action,
                ProcessType = processType,
                Target = target,
                TargetItem = targetItem,
                TargetItemFilter = targetItemFilter
            };

            if (item is XMLItem xmlItem && rule != null)
            {
                xmlItem.Rules.Add(rule);
            }
        }

        /// <summary>
        /// Placeholder shown as "--" with an empty Value, so a mandatory combo box left on it fails
        /// Validate.
        /// </summary>
        protected virtual IDxmlItem CreateEmptyItem()
        {
            return new XMLItem
            {
                IsEmpty = true,
                Name = "EMPTY",
                FriendlyName = @"--",
                Value = string.Empty
            };
        }

        /// <summary>
        /// The friendly name falls back to the item name and is then translated through
        /// LanguageAssignment; the item is added only to IXMLControl controls but is returned
        /// either way so rules can attach to it.
        /// </summary>
        protected virtual IDxmlItem AddItem(IDxmlControl control, string name, string friendlyName, string value, bool isDefault)
        {
            var item = new XMLItem
            {
                Name = name,
                Value = value,
                IsDefault = isDefault,
                Rules = new List<XMLRule>()
            };

            if (string.IsNullOrEmpty(friendlyName))
                item.FriendlyName = name;
            else
                item.FriendlyName = friendlyName;

            if (LanguageAssignment.ContainsKey(item.FriendlyName.ToUpper()))
            {
                item.FriendlyName = LanguageAssignment[item.FriendlyName.ToUpper()].ToString();
            }

            if (control is IXMLControl c)
            {
                c.XMLItems.Add(item);
            }

            return item;
        }

        /// <summary>
        /// Overload for non-text-box types; forwards empty ValidationRegex and Mask to the full
        /// overload.
        /// </summary>
        private IDxmlControl CreateControl(XMLControlTypes type, string name, string description,
            string friendlyName, bool isEnabled, bool isVisible, bool isMandatory, bool isReadOnly = false, bool isInternal = false)
        {
            return CreateControl(type, name, description, string.Empty, friendlyName, isEnabled, isVisible, string.Empty, isMandatory, isReadOnly, isInternal);
        }

        /// <summary>
        /// Returns null for any type other than ComboBox, DateTime and TextBox, and
        /// GenerateXMLControls skips such controls.
        /// </summary>
        protected virtual IDxmlControl CreateControl(XMLControlTypes type, string name, string description,
            string validationRegex, string friendlyName, bool isEnabled, bool isVisible, string mask, bool isMandatory = false, bool isReadOnly = false, bool isInternal = false)
        {
            IXMLControl control = null;
            switch (type)
            {
                case XMLControlTypes.ComboBox:
                case XMLControlTypes.DateTime:
                    // ComboBox and DateTime share the setup below; only the combo box gets a
                    // tooltip, item binding and the selection handler that runs rules.
                    if (type == XMLControlTypes.ComboBox)
                    {
                        var comboBox = new XMLComboBox();
                        control = comboBox;
                        comboBox.ItemsSource = comboBox.XMLItems;
                        if (string.IsNullOrEmpty(description))
                            comboBox.ToolTip = null;
                        else
                            comboBox.ToolTip = description;
                        comboBox.SelectionChanged += comboBox_SelectionChanged;
                    }
                    else
                    {
                        control = new XMLDateTimeControl();
                    }

                    control.IsActive = isEnabled;
                    control.IsEnabled = isEnabled;
                    control.IsInternal = isInternal;
                    control.Label = new TextBlock();
                    control.Name = name;
                    control.Description = description;
                    control.IsMandatory = isMandatory;
                    control.IsReadOnly = isReadOnly;

                    // A disabled control is never mandatory and is always collapsed, whatever
                    // IsVisible said.
                    if (!isEnabled)
                    {
                        control.IsMandatory = false;
                        isVisible = false;
                    }

                    if (string.IsNullOrEmpty(friendlyName))
                        control.FriendlyName = name;
                    else
                        control.FriendlyName = friendlyName;

                    if (LanguageAssignment.ContainsKey(control.FriendlyName.ToUpper()))
                    {
                        control.FriendlyName = LanguageAssignment[control.FriendlyName.ToUpper()];
                    }

                    // A trailing asterisk marks mandatory fields, e.g. "Name*".
                    if (isMandatory)
                        control.Label.Text = $"{control.FriendlyName}*";
                    else
                        control.Label.Text = control.FriendlyName;

                    if (isVisible)
                    {
                        control.Visibility = Visibility.Visible;
                        control.Label.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        control.Visibility = Visibility.Collapsed;
                        control.Label.Visibility = Visibility.Collapsed;
                    }

                    return control;

                case XMLControlTypes.TextBox:
                    var tb = new XMLTextBox
                    {
                        Label = new TextBlock(),
                        IsInternal = isInternal,
                        Name = name,
                        Mask = mask,
                        InputBehavior = InputBehavior.Insert
                    };

                    tb.SelectionOnFocus = SelectionOnFocus.CaretToBeginning;
                    // ValueChanged drives rule processing for text boxes the same way
                    // SelectionChanged does for combo boxes.
                    tb.ValueChanged += TextBox_OnValueChanged;

                    tb.Description = description;
                    tb.IsActive = isEnabled;
                    tb.IsEnabled = isEnabled;
                    tb.IsMandatory = isMandatory;
                    tb.IsReadOnly = isReadOnly;
                    tb.ValidationRegex = validationRegex;

                    // A plain list lets AddItem and the empty-item branch add items to text boxes
                    // as they do to combo boxes.
                    tb.XMLItems = new List<IDxmlItem>();

                    if (!isEnabled)
                    {
                        tb.IsMandatory = false;
                        isVisible = false;
                    }
                    if (string.IsNullOrEmpty(description))
                        tb.ToolTip = null;
                    else
                        tb.ToolTip = description;

                    if (string.IsNullOrEmpty(friendlyName))
                        tb.FriendlyName = name;
                    else
                        tb.FriendlyName = friendlyName;

                    if (LanguageAssignment.ContainsKey(tb.FriendlyName.ToUpper()))
                    {
                        tb.FriendlyName = LanguageAssignment[tb.FriendlyName.ToUpper()].ToString();
                    }

                    tb.Label.Text = tb.FriendlyName;

                    if (isMandatory)
                        tb.Label.Text = $"{tb.FriendlyName}*";
                    else
                        tb.Label.Text = tb.FriendlyName;

                    if (isVisible)
                    {
                        tb.Visibility = Visibility.Visible;
                        tb.Label.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        tb.Visibility = Visibility.Collapsed;
                        tb.Label.Visibility = Visibility.Collapsed;
                    }

                    return tb;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Parses ignoring case, e.g. "combobox" maps to ComboBox; a failed parse leaves the
        /// default value.
        /// </summary>
        private XMLControlTypes GetControlType(string strType)
        {
            Enum.TryParse(strType, true, out XMLControlTypes type);

            return type;
        }

        /// <summary>
        /// For each rule, the first IXMLControl whose Name equals Target is changed and the search
        /// stops; a rule with no matching control does nothing.
        /// </summary>
        private void ProcessRules(IEnumerable<XMLRule> rules)
        {
            if (rules == null) return;

            foreach (var rule in rules)
            {
                foreach (var control in Controls.OfType<IXMLControl>())
                {
                    if (control.Name != rule.Target)
                        continue;

                    // The action is applied first, so one rule can, for example, show a control
                    // and also set its selection.
                    DoAction(control, rule.Action);

                    if (control is XMLComboBox c)
                    {
                        // Filtering comes before the lookup; GetItemByName searches only the
                        // filtered items, so TargetItem must pass the filter to be found.
                        if (!string.IsNullOrWhiteSpace(rule.TargetItemFilter))
                        {
                            c.SetItemFilter(rule.TargetItemFilter);
                        }

                        var item = control.GetItemByName(rule.TargetItem);

                        // With no matching item the selection is left as it was, while the action
                        // and filter already applied remain.
                        if(item == null)
                            break;

                        c.SelectedItem = item;
                    }
                    else if (control is XMLTextBox t)
                    {
                        // TargetItem acts as a template here: {ControlName} placeholders are
                        // filled from the other controls' current values before being written.
                        t.Value = ReplaceValuePattern(rule.TargetItem);
                        t.SelectedXMLItem.Value = ReplaceValuePattern(rule.TargetItem);
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// SolName => TEST -> {SolName}___123
        /// TEST___123 
        /// </summary>
        private string ReplaceValuePattern(string value)
        {
            // Each control name is tried as a case-insensitive placeholder, and the replacement is
            // the selected XMLItem's Value, else SelectedValue as text, else an empty string.
            foreach (IXMLControl control in Controls)
            {
                value = Regex.Replace(value, "{" + control.Name + "}", (control.SelectedValue as XMLItem)?.Value ?? control.SelectedValue?.ToString() ?? "", RegexOptions.IgnoreCase);
            }

            return value;
        }

        /// <summary>
        /// Any action value not listed leaves the control unchanged.
        /// </summary>
        private void DoAction(IXMLControl xmlControl, XMLActions action)
        {
            switch (action)
            {
                case XMLActions.Disable:
                    xmlControl.IsEnabled = false;
                    break;

                case XMLActions.Enable:
                    xmlControl.IsEnabled = true;
                    break;

                // Hide and Show also move the label, so a grid row never shows a label without its
                // control.
                case XMLActions.Hide:
                    xmlControl.Visibility = Visibility.Collapsed;
                    xmlControl.Label.Visibility = Visibility.Collapsed;
                    break;

                case XMLActions.Show:
                    xmlControl.Visibility = Visibility.Visible;
                    xmlControl.Label.Visibility = Visibility.Visible;
                    break;

                case XMLActions.SetReadOnly:
                    xmlControl.IsReadOnly = true;
                    break;

                case XMLActions.SetWritable:
                    xmlControl.IsReadOnly = false;
                    break;
            }
        }

        private void comboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var xmlControl = sender as XMLComboBox;

            if (xmlControl == null)
                return;

            // Keeps SelectedXMLItem in step with the new selection; a selection that is not an
            // XMLItem reads as null and runs no rules of its own.
            xmlControl.SelectedXMLItem = xmlControl.SelectedItem as XMLItem;

            // Every rule of the selected item runs here, whatever its ProcessType.
            if (xmlControl.SelectedXMLItem is XMLItem selectedItem)
            {
                //Process rules
                ProcessRules(selectedItem.Rules);
            }

            // Then the All rules of every other control's selected item run again, so text built
            // from placeholders such as "{SolName}___123" picks up this change.
            foreach (var control in Controls.OfType<IXMLControl>().Except(new[] { xmlControl }))
            {
                var rules = (control.SelectedXMLItem as XMLItem)?.Rules;

                if(rules != null)
                    // Process all-rules
                    ProcessRules(rules.Where(rule => rule.ProcessType == XMLRuleProcessTypes.All));
            }
        }

        /// <summary>
        /// Same flow as comboBox_SelectionChanged, triggered by a text box value change instead of
        /// a selection.
        /// </summary>
        private void TextBox_OnValueChanged(object sender, RadRoutedEventArgs e)
        {
            var xmlControl = sender as XMLTextBox;

            if (xmlControl == null)
                return;

            if (xmlControl.SelectedXMLItem is XMLItem selectedItem)
            {
                //Process rules
                ProcessRules(selectedItem.Rules);
            }

            foreach (var control in Controls.OfType<IXMLControl>().Except(new[] { xmlControl }))
            {
                var rules = (control.SelectedXMLItem as XMLItem)?.Rules;

                if (rules != null)
                    // Process all-rules
                    ProcessRules(rules.Where(rule => rule.ProcessType == XMLRuleProcessTypes.All));
            }
        }
    }
}
