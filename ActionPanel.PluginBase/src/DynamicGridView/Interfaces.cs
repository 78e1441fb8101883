using ActionPanel.PluginBase.Enums;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace ActionPanel.PluginBase.DynamicGridView
{
    /// <summary>
    /// Column metadata for a grid, keyed by each column's UniqueName.
    /// </summary>
    public interface IDynamicColumns
    {
        List<string> ColumnNames { get; }

        Dictionary<string, DynamicColumn> Columns { get; set; }

        DynamicColumn Get(string uniqueColumnName);
    }

    public interface IDynamicGridViewItem
    {
        /// <summary>
        /// Browsable(false) keeps these members from being shown as grid columns.
        /// </summary>
        [Browsable(false)]
        IDictionary<string, object> Data { get; set; }

        [Browsable(false)]
        IDynamicColumns DynamicColumns { get; set; }
    }

    /// <summary>
    /// A non-generic view, so controls can bind to the collection without knowing T.
    /// </summary>
    public interface IDynamicGridViewItemCollection : IList, System.Collections.IEnumerable
    {
        IDynamicColumns DynamicColumns { get; }

        IDictionary<string, string> Translations { get; set; }
    }
}
