using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.GUI.Views
{
    /// <summary>
    /// Lists the computers or users of the current tab by name.
    /// </summary>
    public partial class SelectedItemsControl : UserControl
    {
        private IList<IResourceItem> m_items;

        public SelectedItemsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list shown; an observable list keeps the view in step with later changes.
        /// </summary>
        public IList<IResourceItem> Items
        {
            get => m_items;
            set
            {
                m_items = value;
                lbItems.ItemsSource = value;
            }
        }

        /// <summary>
        /// Removes every listed item with the given resource ID.
        /// </summary>
        public void Remove(string resourceID)
        {
            if (m_items == null)
                return;

            foreach (IResourceItem item in m_items.Where(i => i.ResourceID.ToString() == resourceID).ToList())
            {
                m_items.Remove(item);
            }
        }
    }
}
