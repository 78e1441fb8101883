/*
 * Combo box whose items are its own observable XMLItems collection, with support for rules.
 * SetItemFilter narrows the shown items by a regex on item names while keeping a snapshot of the
 * full list. GetItemByName finds an item among those shown, and Validate checks mandatory input;
 * making the box read-only also disables it.
 */
using ActionPanel.PluginBase.Enums;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace DevLib.Controls
{
    public class XMLComboBox : RadComboBox, IXMLControl
    {
        #region Implemented members.

        private bool m_isReadOnly;
        private readonly RadObservableCollection<IDxmlItem> m_xmlItems;
        /// <summary>
        /// Full item list taken at the first SetItemFilter call; null until then.
        /// </summary>
        private RadObservableCollection<IDxmlItem> m_xmlItemsCopy;

        #region Implementation of IXMLControl.

        public TextBlock Label { get; set; }
        public string FriendlyName { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }

        public bool IsInternal { get; set; }

        public bool IsMandatory { get; set; }

        public System.Collections.Generic.ICollection<IDxmlItem> XMLItems { get; }

        public bool IsReadOnly
        {
            get => m_isReadOnly;
            set
            {
                m_isReadOnly = value;
                base.IsReadOnly = value;

                // NOTE: Enabled is false when IsReadOnly is active.
                base.IsEnabled = !value;
            }
        }

        public IDxmlItem SelectedXMLItem
        {
            // Only XMLItem selections are returned; other IDxmlItem types read as null.
            get { return base.SelectedItem as XMLItem; }
            set { base.SelectedItem = value; }
        }

        public XMLComboBox()
        {
            m_xmlItems = new RadObservableCollection<IDxmlItem>();
            XMLItems = m_xmlItems;
            ItemsSource = m_xmlItems;
        }

        public void SetItemFilter(string regexFilter)
        {
            // The snapshot is taken only once, so every later call, including an empty filter that
            // restores all items, rebuilds from the list as it stood at the first call.
            if(m_xmlItemsCopy == null)
                m_xmlItemsCopy = new RadObservableCollection<IDxmlItem>(m_xmlItems);

            m_xmlItems.Clear();

            if (string.IsNullOrWhiteSpace(regexFilter))
            {
                m_xmlItems.AddRange(m_xmlItemsCopy);
                return;
            }

            Regex filterRegex = new Regex(regexFilter);
            foreach (XMLItem item in m_xmlItemsCopy)
            {
                // IsMatch is unanchored and case-sensitive: filter "DE" keeps "DE_01" and "X_DE",
                // while "^DE" keeps only "DE_01".
                if (filterRegex.IsMatch(item.Name))
                {
                    m_xmlItems.Add(item);
                }
            }
        }

        public XMLItem GetItemByName(string name)
        {
            // Exact, case-sensitive match against the items currently shown, so an item removed by
            // a filter is not found.
            foreach (XMLItem item in XMLItems)
            {
                if (item.Name == name)
                    return item;
            }

            return null;
        }

        public bool Validate()
        {
            // A blank selection fails only for mandatory, enabled, visible boxes; read-only
            // disables the box, so a read-only mandatory box always passes, while the empty "--"
            // item fails.
            if (IsMandatory && IsEnabled && IsVisible)
            {
                if (string.IsNullOrWhiteSpace(SelectedXMLItem?.Value))
                    return false;
            }

            return true;
        }

        #region Explicit-Implementation of IXMLControl.

        object IXMLControl.SelectedValue => SelectedValue;

        Visibility IXMLControl.Visibility
        {
            get => Visibility;
            set => Visibility = value;
        }

        #endregion

        #endregion
        #endregion
    }
}
