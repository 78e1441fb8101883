using ActionPanel.PluginBase.BackwardCompatibility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace ActionPanel.PluginBase.DynamicGridView
{
    /// <summary>
    /// Observable grid collection whose column set is built from a DataTable, from existing items,
    /// or from the public properties of T. Items added later get their Data filled from those
    /// columns.
    /// </summary>
    public sealed class DynamicGridViewItemCollection<T> : ObservableCollection<T>, IDynamicGridViewItemCollection
        where T : IDynamicGridViewItem, new()
    {
        /// <summary>
        /// Errors from rows or cells that could not be copied are collected here rather than
        /// thrown, so one bad cell never stops the load.
        /// </summary>
        public List<Exception> Exceptions { get; }

        public IDynamicColumns DynamicColumns { get; }

        public IDictionary<string, string> Translations { get; set; }

        /// <summary>
        /// Uses an existing column set as given. Items added later are filled by
        /// OnCollectionChanged.
        /// </summary>
        public DynamicGridViewItemCollection(IDynamicColumns dynamicColumns, IDictionary<string, string> translations = null)
        {
            Exceptions = new List<Exception>();
            Translations = translations;
            DynamicColumns = dynamicColumns;
            CollectionChanged += OnCollectionChanged;
        }

        /// <summary>
        /// Builds the columns from the first existing item, then adds each browsable property of T
        /// that is missing. If items is null or empty, the columns come from T alone.
        /// </summary>
        public DynamicGridViewItemCollection(IDictionary<string, string> translations = null, string[] invisibleColumns = null, IEnumerable<IDynamicGridViewItem> items = null)
        {
            Exceptions = new List<Exception>();
            Translations = translations;

            invisibleColumns ??= new string[] { };
            var columnTypes = new Dictionary<string, Type>();
            var existingItems = items?.ToArray();
            // Only the first item's columns are read, so every item is assumed to share that
            // column set.
            var dynamicColumns = existingItems?.FirstOrDefault()?.DynamicColumns?.Columns ?? new Dictionary<string, DynamicColumn>();

            foreach (var col in dynamicColumns.Values)
                columnTypes.Add(col.UniqueName, col.DataType);

            // fill collection with properties from type if they are not present
            var addedColumns = new List<string>();
            // The ContainsKey lookup here is case-sensitive, unlike the DataTable constructor. A
            // property that differs only in case from an existing column becomes a second column.
            var newColumns = typeof(T).GetProperties().Where(prop => !dynamicColumns.ContainsKey(prop.Name)).ToList();
            foreach (var column in newColumns)
            {
                // Properties marked [Browsable(false)], such as Data and DynamicColumns on the
                // interface, are not shown as columns.
                if (column.GetCustomAttributes().Contains(BrowsableAttribute.No))
                    continue;

                // Data and DynamicColumns are checked by name as well, because an attribute
                // declared on the interface does not appear on the implementing class's
                // properties.
                if (column.Name.Equals("Data"))
                    continue;

                if (column.Name.Equals("DynamicColumns"))
                    continue;

                var col = new DynamicColumn
                {
                    DataType = column.PropertyType,
                    UniqueName = column.Name,
                    Translation = Translate(column.Name),
                    IsVisible = !invisibleColumns.Contains(column.Name)
                };

                columnTypes.Add(col.UniqueName, col.DataType);
                dynamicColumns.Add(col.UniqueName, col);
                addedColumns.Add(col.UniqueName);
            }

            // The same dictionary is passed to the items and to the collection, so every item
            // shares one column set.
            DynamicColumns = new DynamicColumns(columnTypes, invisibleColumns) { Columns = dynamicColumns };

            // add items to collection from existing items
            if (existingItems != null)
            {
                foreach (var item in existingItems)
                {
                    // Every existing item is moved onto the new column set, replacing whatever set
                    // it had before.
                    item.DynamicColumns = DynamicColumns;
                    item.Data ??= new ObservableDictionary<string, object>();

                    // Only the columns added from T's properties are copied in. Values the item
                    // already holds are kept.
                    foreach (var columnName in addedColumns)
                    {
                        if (!item.Data.ContainsKey(columnName))
                            item.Data.Add(columnName, item.GetType().GetProperty(columnName)?.GetValue(item));
                    }

                    // The cast throws InvalidCastException if an item is not a T.
                    Add((T)item);
                }
            }

            CollectionChanged += OnCollectionChanged;
        }

        /// <summary>
        /// Builds one item per DataRow. DataTable columns come first, then the browsable properties
        /// of T that have no matching column.
        /// </summary>
        public DynamicGridViewItemCollection(DataTable dataTable, IDictionary<string, string> translations = null, string[] invisibleColumns = null)
        {
            Exceptions = new List<Exception>();
            Translations = translations;
            // When no translations are given, the translator for the calling assembly is used.
            // GetCallingAssembly must run inside this constructor to find the plugin that called
            // it. If the factory has not been set, this throws.
            Translations ??= LanguageTranslationFactory.GetLanguageTranslater(System.Reflection.Assembly.GetCallingAssembly().GetName().Name).Translations;

            var dynamicColumns = new Dictionary<string, DynamicColumn>();
            var columnTypes = new Dictionary<string, Type>();
            invisibleColumns ??= new string[] { };

            // These are the hidden properties of T. A DataTable column with the same name is
            // skipped, so a row value can never overwrite Data or DynamicColumns.
            var hiddenProperties = typeof(T).GetProperties().Where(info => info.GetCustomAttributes().Contains(BrowsableAttribute.No)).ToArray();

            // add columns of dataTable which are not hidden properties of T
            foreach (DataColumn column in dataTable.Columns)
            {
                if (hiddenProperties.Any(info => info.Name == column.ColumnName))
                    continue;

                var col = new DynamicColumn
                {
                    DataType = column.DataType,
                    IsVisible = !invisibleColumns.Contains(column.ColumnName),
                    UniqueName = column.ColumnName,
                    Translation = Translate(column.ColumnName)
                };

                dynamicColumns.Add(col.UniqueName, col);
                columnTypes.Add(column.ColumnName, col.DataType);
            }

            // fill collection with properties from type if they are not present
            var newColumns = typeof(T).GetProperties().Where(prop => !((IDictionary)dynamicColumns).ContainsKey(prop.Name, true)).ToList();
            foreach (var column in newColumns)
            {
                if (column.GetCustomAttributes().Contains(BrowsableAttribute.No))
                    continue;

                // Data and DynamicColumns are checked by name as well, because an attribute
                // declared on the interface does not appear on the implementing class's
                // properties.
                if (column.Name.Equals("Data"))
                    continue;

                if (column.Name.Equals("DynamicColumns"))
                    continue;

                var col = new DynamicColumn
                {
                    DataType = column.PropertyType,
                    UniqueName = column.Name,
                    Translation = Translate(column.Name),
                    IsVisible = !invisibleColumns.Contains(column.Name)
                };

                columnTypes.Add(col.UniqueName, col.DataType);
                dynamicColumns.Add(col.UniqueName, col);
            }

            DynamicColumns = new DynamicColumns(columnTypes, invisibleColumns) { Columns = dynamicColumns };

            foreach (DataRow row in dataTable.Rows)
            {
                var item = new T
                {
                    DynamicColumns = DynamicColumns,
                    Data = new ObservableDictionary<string, object>()
                };

                var itemProperties = item.GetType().GetProperties();
                foreach (DataColumn column in row.Table.Columns)
                {
                    try
                    {
                        // Every DataTable column is stored in Data, including the hidden ones
                        // skipped above. A duplicate key throws and is caught below.
                        item.Data.Add(column.ColumnName, row[column]);
                        
                        // The column name is compared with the whole property name, ignoring
                        // case. For example, column "ID" matches "ID" but not "ResourceID".
                        var prop = itemProperties.FirstOrDefault(prop => string.Equals(prop.Name, column.ColumnName, StringComparison.OrdinalIgnoreCase));
                        if (prop != default)
                        {
                            // The value is read through the property's name. If the table has no
                            // column with that exact name, this throws and is logged as an error
                            // for this cell.
                            if (row[prop.Name] is DBNull)
                                prop.SetValue(item, null, null);
                            else
                            {
                                var targetType = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                                prop.SetValue(item, targetType.IsEnum ? Enum.ToObject(targetType, row[column]) : Convert.ChangeType(row[column], targetType));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Exceptions.Add(new Exception($"Could not set value for property '{column}'", ex));
                    }
                }

                // Contains uses T's equality. With reference equality a new item is never found,
                // so every row is added.
                if (!Contains(item))
                    Add(item);
            }

            CollectionChanged += OnCollectionChanged;
        }

        /// <summary>
        /// Translation lookup ignores case. A missing key returns the key itself, or the key in
        /// upper case when ignoreMissingKey is false.
        /// </summary>
        private string Translate(string key, bool ignoreMissingKey = true)
        {
            if (Translations == null || !Translations.ContainsKey(key, true))
            {
                if (!ignoreMissingKey)
                    return key.ToUpper();
                
                return key;
            }

            return Translations.GetValue(key, true);
        }

        /// <summary>
        /// Only items added with an empty or null Data get their values filled. Items that already
        /// hold data are kept as they are.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (IDynamicGridViewItem newItem in e.NewItems)
                {
                    if (newItem.Data?.Count > 0)
                        continue;

                    newItem.Data = new ObservableDictionary<string, object>();
                    foreach (var column in DynamicColumns.Columns.Values)
                    {
                        // Columns with a matching public property take that property's value. All
                        // other columns get null, so every column has a key.
                        if (newItem.GetType().GetProperties().Any(info => info.Name == column.UniqueName))
                            newItem.Data.Add(column.UniqueName, newItem.GetType().GetProperty(column.UniqueName).GetValue(newItem));
                        else
                            newItem.Data.Add(column.UniqueName, null);
                    }
                }
            }
        }
    }
}
