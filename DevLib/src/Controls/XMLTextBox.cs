using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace DevLib.Controls
{
    /// <summary>
    /// Text field of a dynamic form. Its SelectedXMLItem is the item behind the text: the item the
    /// DXML marks as default (whose Value becomes the text and whose rules run on each change), or
    /// a plain "Text" item when there is none; the item's Value follows what is typed.
    /// </summary>
    public class XMLTextBox : RadMaskedTextInput, IXMLControl
    {
        private IDxmlItem m_selectedXMLItem;

        public XMLTextBox()
        {
            // Added first, so the item's value is up to date before other ValueChanged handlers
            // read it.
            ValueChanged += (sender, e) =>
            {
                if (m_selectedXMLItem != null)
                    m_selectedXMLItem.Value = Value;
            };
        }

        public TextBlock Label { get; set; }

        public string FriendlyName { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }

        public bool IsInternal { get; set; }

        public bool IsMandatory { get; set; }

        public string ValidationRegex { get; set; }

        public ICollection<IDxmlItem> XMLItems { get; set; } = new List<IDxmlItem>();

        public IDxmlItem SelectedXMLItem
        {
            get => m_selectedXMLItem ?? (m_selectedXMLItem = new XMLItem { Name = "Text", Value = Value, Rules = new List<XMLRule>() });
            set
            {
                m_selectedXMLItem = value;
                if (value != null)
                    Value = value.Value ?? string.Empty;
            }
        }

        public object SelectedValue => Value;

        public XMLItem GetItemByName(string name)
        {
            return XMLItems.OfType<XMLItem>().FirstOrDefault(item => item.Name == name);
        }

        /// <summary>
        /// Only visible, enabled fields are checked: a mandatory one must not be blank, and a
        /// non-blank text must match ValidationRegex when one is set.
        /// </summary>
        public bool Validate()
        {
            if (!IsEnabled || !IsVisible)
                return true;

            if (IsMandatory && string.IsNullOrWhiteSpace(Value))
                return false;

            if (!string.IsNullOrEmpty(ValidationRegex) && !string.IsNullOrEmpty(Value))
                return Regex.IsMatch(Value, ValidationRegex);

            return true;
        }
    }
}
