using System.Collections.Generic;
using System.ComponentModel;

namespace ActionPanel.PluginBase.DynamicGridView
{
    /// <summary>
    /// Minimal grid row: the Data dictionary holds the cell values and DynamicColumns describes the
    /// columns they belong to.
    /// </summary>
    public class DynamicGridViewItem : IDynamicGridViewItem
    {
        [Browsable(false)]
        public IDictionary<string, object> Data { get; set; }

        [Browsable(false)]
        public IDynamicColumns DynamicColumns { get; set; }
    }
}
