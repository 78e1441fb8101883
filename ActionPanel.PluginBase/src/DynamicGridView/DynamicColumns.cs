using System;
using System.Collections.Generic;
using System.Linq;

namespace ActionPanel.PluginBase.DynamicGridView
{
    public class DynamicColumns : IDynamicColumns
    {
        /// <summary>
        /// One column per entry, in the given order. Columns named in invisibleColumns start hidden.
        /// </summary>
        public DynamicColumns(Dictionary<string, Type> columns, string[] invisibleColumns = null)
        {
            invisibleColumns ??= new string[] { };
            Columns = new Dictionary<string, DynamicColumn>();
            foreach (var column in columns)
            {
                Columns.Add(column.Key, new DynamicColumn
                {
                    UniqueName = column.Key,
                    DataType = column.Value,
                    IsVisible = !invisibleColumns.Contains(column.Key)
                });
            }
        }

        public List<string> ColumnNames => Columns.Keys.ToList();

        public Dictionary<string, DynamicColumn> Columns { get; set; }

        /// <summary>
        /// Null when no column has that name.
        /// </summary>
        public DynamicColumn Get(string uniqueColumnName)
        {
            return Columns.TryGetValue(uniqueColumnName, out var column) ? column : null;
        }
    }
}
