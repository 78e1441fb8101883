using System.Collections.Generic;
using System.ComponentModel;
using ActionPanel.PluginBase.DynamicGridView;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.PluginBase.Items
{
    public class UserItem : IUserItem
    {
        public UserItem()
        {
        }

        /// <summary>
        /// Starts with an empty Data dictionary for the given columns.
        /// </summary>
        public UserItem(IDynamicColumns dynamicColumns)
        {
            DynamicColumns = dynamicColumns;
            Data = new ObservableDictionary<string, object>();
        }

        public string Name { get; set; }

        public int ResourceID { get; set; }

        [Browsable(false)]
        public IDictionary<string, object> Data { get; set; }

        [Browsable(false)]
        public IDynamicColumns DynamicColumns { get; set; }

        /// <summary>
        /// Shallow copy: the Data dictionary and the columns object are shared with the original.
        /// </summary>
        public IResourceItem Clone() => (IResourceItem)MemberwiseClone();
    }
}
