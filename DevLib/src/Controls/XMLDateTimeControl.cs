using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace DevLib.Controls
{
    /// <summary>
    /// Date field of a dynamic form. Setting SelectedXMLItem shows the item's Value as the date
    /// when it parses as one; SelectedValue is the chosen date. Read-only keeps the date shown but
    /// takes no input.
    /// </summary>
    public class XMLDateTimeControl : DatePicker, IXMLControl
    {
        private IDxmlItem m_selectedXMLItem;
        private bool m_isReadOnly;

        public TextBlock Label { get; set; }

        public string FriendlyName { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }

        public bool IsInternal { get; set; }

        public bool IsMandatory { get; set; }

        public bool IsReadOnly
        {
            get => m_isReadOnly;
            set
            {
                m_isReadOnly = value;
                IsHitTestVisible = !value;
                Focusable = !value;
            }
        }

        public ICollection<IDxmlItem> XMLItems { get; } = new List<IDxmlItem>();

        public IDxmlItem SelectedXMLItem
        {
            get => m_selectedXMLItem;
            set
            {
                m_selectedXMLItem = value;
                if (DateTime.TryParse(value?.Value, out DateTime date))
                    SelectedDate = date;
            }
        }

        public object SelectedValue => SelectedDate;

        public XMLItem GetItemByName(string name)
        {
            return XMLItems.OfType<XMLItem>().FirstOrDefault(item => item.Name == name);
        }

        /// <summary>
        /// Only visible, enabled mandatory fields are checked; they need a date.
        /// </summary>
        public bool Validate()
        {
            if (IsMandatory && IsEnabled && IsVisible)
                return SelectedDate != null;

            return true;
        }
    }
}
