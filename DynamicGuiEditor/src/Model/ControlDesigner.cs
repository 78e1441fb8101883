/*
 * Overrides the DevLib ControlDesigner factory methods to build concrete control, item and rule
 * objects. CreateControl makes one control per supported type, AddItem appends items to a
 * control's XMLItems, and AddRule appends rules to an item's Rules list, so a control object is
 * needed before its items and an item before its rules. Friendly names fall back to the element
 * name when empty. They are then replaced by a LanguageAssignment entry keyed by the upper-cased
 * friendly name, when such a key exists.
 */
using ActionPanel.PluginBase.Interfaces;
using DevLib.Controls;
using DevLib.Controls.Model;

namespace DynamicGuiEditor.Model;

public class ControlDesigner(ILogging logging) : DevLib.Controls.ControlDesigner(logging)
{
    protected override IDxmlControl CreateControl(XMLControlTypes type, string name, string description, string validationRegex, string friendlyName, bool isEnabled, bool isVisible, string mask,
        bool isMandatory = false, bool isReadOnly = false, bool isInternal = false)
    {
        // Check box, combo box, text box and date/time are handled; any other type yields null, so
        // callers get no control for it.
        switch (type)
        {
            // XMLControlTypes.CheckBox
            case XMLControlTypes.CheckBox:
                // Type is set from the argument here, and XMLItems starts as an empty list so
                // AddItem can append the saved items.
                var checkBoxXmlControl = new DxmlTextBox
                {
                    Type = type, IsInternal = isInternal, Name = name, Mask = mask, Description = description, IsEnabled = isEnabled, IsVisible = isVisible, IsMandatory = isMandatory, IsReadOnly = isReadOnly, ValidationRegex = validationRegex,
                    XMLItems = new()
                };

                // Reset property values if control is disabled
                if (!isEnabled)
                {
                    // A disabled control is never left mandatory, whatever isMandatory was passed.
                    checkBoxXmlControl.IsMandatory = false;
                }

                // Is there a Friendly Name given
                if (string.IsNullOrEmpty(friendlyName))
                {
                    // A null or empty friendly name falls back to the control name, so
                    // FriendlyName is empty only when name is.
                    checkBoxXmlControl.FriendlyName = name;
                }
                else
                {
                    checkBoxXmlControl.FriendlyName = friendlyName;
                }

                // Find translation for Friendly Name
                if (LanguageAssignment.ContainsKey(checkBoxXmlControl.FriendlyName.ToUpper()))
                {
                    // The lookup key is the upper-cased friendly name: for "Server" the key is
                    // "SERVER", and a match replaces the text. If both friendlyName and name are
                    // null, ToUpper throws here.
                    checkBoxXmlControl.FriendlyName = LanguageAssignment[checkBoxXmlControl.FriendlyName.ToUpper()];
                }

                return checkBoxXmlControl;

            // XMLControlTypes.ComboBox
            case XMLControlTypes.ComboBox:

                // Unlike the other cases, mask and validationRegex are not applied to combo boxes.
                var comboBoxXmlControl = new DxmlComboBox();
                comboBoxXmlControl.IsEnabled = isEnabled;
                comboBoxXmlControl.IsVisible = isVisible;
                comboBoxXmlControl.IsInternal = isInternal;
                comboBoxXmlControl.Name = name;
                comboBoxXmlControl.Description = description;
                comboBoxXmlControl.IsMandatory = isMandatory;
                comboBoxXmlControl.IsReadOnly = isReadOnly;

                // Reset property values if control is disabled
                if (!isEnabled)
                {
                    comboBoxXmlControl.IsMandatory = false;
                }

                // Is there a Friendly Name given
                if (string.IsNullOrEmpty(friendlyName))
                {
                    comboBoxXmlControl.FriendlyName = name;
                }
                else
                {
                    comboBoxXmlControl.FriendlyName = friendlyName;
                }

                // Find translation for Friendly Name
                if (LanguageAssignment.ContainsKey(comboBoxXmlControl.FriendlyName.ToUpper()))
                {
                    comboBoxXmlControl.FriendlyName = LanguageAssignment[comboBoxXmlControl.FriendlyName.ToUpper()];
                }

                return comboBoxXmlControl;

            // XMLControlTypes.TextBox
            case XMLControlTypes.TextBox:
                // The text box gets the mask and validation pattern along with the common flags.
                var textBoxXmlControl = new DxmlTextBox
                {
                    IsEnabled = isEnabled,
                    IsVisible = isVisible,
                    IsInternal = isInternal,
                    Name = name,
                    Description = description,
                    IsMandatory = isMandatory,
                    IsReadOnly = isReadOnly,
                    Mask = mask,
                    ValidationRegex = validationRegex,
                    // The saved items (the text item with its value and rules) are added after this
                    XMLItems = new()
                };

                // Reset property values if control is disabled
                if (!isEnabled)
                {
                    textBoxXmlControl.IsMandatory = false;
                }

                // Is there a Friendly Name given
                if (string.IsNullOrEmpty(friendlyName))
                {
                    textBoxXmlControl.FriendlyName = name;
                }
                else
                {
                    textBoxXmlControl.FriendlyName = friendlyName;
                }

                // Find translation for Friendly Name
                if (LanguageAssignment.ContainsKey(textBoxXmlControl.FriendlyName.ToUpper()))
                {
                    textBoxXmlControl.FriendlyName = LanguageAssignment[textBoxXmlControl.FriendlyName.ToUpper()];
                }

                return textBoxXmlControl;

            // XMLControlTypes.DateTime, as the editor's "Add date/time" makes it
            case XMLControlTypes.DateTime:
                // Date/time controls get the friendly-name fallback but no LanguageAssignment
                // lookup, and IsMandatory is kept as passed even when disabled.
                return new DxmlControlBase
                {
                    Type = type, Name = name, FriendlyName = string.IsNullOrEmpty(friendlyName) ? name : friendlyName, Description = description,
                    IsEnabled = isEnabled, IsVisible = isVisible, IsInternal = isInternal, IsMandatory = isMandatory, IsReadOnly = isReadOnly
                };

            default:
                return null;
        }
    }

    protected override IDxmlItem CreateEmptyItem()
    {
        // Placeholder item marked IsEmpty, with name "EMPTY", displayed as "--" and carrying an
        // empty value.
        return new DxmlItemBase { IsEmpty = true, Name = "EMPTY", FriendlyName = "--", Value = string.Empty };
    }

    protected override IDxmlItem AddItem(IDxmlControl control, string name, string friendlyName, string value, bool isDefault)
    {
        var xmlItem = new DxmlItemBase();
        xmlItem.Name = name;
        xmlItem.Value = value;
        xmlItem.IsDefault = isDefault;
        // Rules starts empty so AddRule can append to it for this item.
        xmlItem.Rules = new();

        // Is there a Friendly Name given
        if (string.IsNullOrEmpty(friendlyName))
        {
            xmlItem.FriendlyName = name;
        }
        else
        {
            xmlItem.FriendlyName = friendlyName;
        }

        // Find translation for Friendly Name
        if (LanguageAssignment.ContainsKey(xmlItem.FriendlyName.ToUpper()))
        {
            // The translated value is converted with ToString before it is stored as the friendly
            // name.
            xmlItem.FriendlyName = LanguageAssignment[xmlItem.FriendlyName.ToUpper()].ToString();
        }

        // Add item to control items
        if (control is DxmlControlBase xmlControl)
        {
            xmlControl.XMLItems.Add(xmlItem);
        }

        return xmlItem;
    }

    /// <summary>
    /// Copies the rule arguments into a new DxmlRuleBase; nothing is returned, so the rule is
    /// reachable only through its item.
    /// </summary>
    protected override void AddRule(IDxmlItem item, string target, string targetItem, string targetItemFilter, XMLActions action, XMLRuleProcessTypes processType)
    {
        var xmlRule = new DxmlRuleBase();
        xmlRule.Action = action;
        xmlRule.ProcessType = processType;
        xmlRule.Target = target;
        xmlRule.TargetItem = targetItem;
        xmlRule.TargetItemFilter = targetItemFilter;

        // Add rule to item
        if (item is DxmlItemBase xmlItem)
        {
            xmlItem.Rules.Add(xmlRule);
        }
    }
}
