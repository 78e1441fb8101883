/*
 * Keeps a Telerik grid's column visibility in step with a header context menu of checkable column
 * items. One of the two Initialize overloads builds the menu, either from a grid's plain data
 * columns or from a plugin-supplied set of dynamic columns. For each column, the stored invisible
 * names are applied, hidden names are recorded in InvisibleColumnsList, and the item's check state
 * is set from that list. Afterwards, checking or unchecking an item flips the column's IsVisible
 * and adds or removes its unique name in both InvisibleColumnsList and the storage's
 * InvisibleColumns set.
 */
namespace ActionPanel.GUI.ViewModels
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    using ActionPanel.Common;
    using ActionPanel.GUI.ContextMenu;
    using ActionPanel.GUI.Views.DynamicGridView;
    using ActionPanel.Model;
    using ActionPanel.PluginBase.DynamicGridView;

    using FuncLib;

    using Telerik.Windows.Controls;

    public class DynamicGridViewModel : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Holds the set of hidden column names that both Initialize overloads read and the menu
        /// handlers update. A fresh instance is created per view model.
        /// </summary>
        private DynamicGridViewStorage m_storage;
        private RadGridView m_gridView;
        private object? m_itemsSource;
        private string? m_isolatedStorageIdentifier;

        #endregion

        #region Ctor

        public DynamicGridViewModel(RadGridView gridView)
        {
            m_gridView = gridView;
            m_storage  = new DynamicGridViewStorage();

            InvisibleColumnsList = [];
            ColumnsOrderList     = [];
            HeaderContextMenu    = [];
            EnableDynamicColumns = true;

            AppConstants.ApplicationExit += () =>
            {
            };
        }

        #endregion

        #region Properties

        public ObservableCollection<string> InvisibleColumnsList { get; }

        public ObservableCollection<string> ColumnsOrderList { get; }

        public ObservableCollection<IContextMenuItem> HeaderContextMenu { get; }

        public IDictionary<string, string>? Translations { get; set; }

        /// <summary>
        /// The key always ends in "_InvisibleColumns". For example, a grid named "OrdersGrid" with
        /// nothing assigned gives "OrdersGrid_InvisibleColumns", and assigning "Orders" gives
        /// "Orders_InvisibleColumns".
        /// </summary>
        public string IsolatedStorageIdentifier
        {
            get
            {
                if (m_isolatedStorageIdentifier == null)
                {
                    return $"{m_gridView.Name}_InvisibleColumns";
                }

                return $"{m_isolatedStorageIdentifier}_InvisibleColumns";
            }
            set
            {
                m_isolatedStorageIdentifier = value;
            }
        }

        public object? ItemsSource
        {
            get => m_itemsSource;
            set
            {
                // Raises PropertyChanged on every assignment, even when the same value is assigned
                // again.
                m_itemsSource = value;

                OnPropertyChanged(nameof(ItemsSource));
            }
        }

        public bool EnableDynamicColumns { get; set; }

        /// <summary>
        /// Evaluated while the constructor runs, so it names the assembly that called into this
        /// code, passed through NormalizeFilename with '_'.
        /// </summary>
        public string IsolatedStorageFolder { get; set; } = Assembly.GetCallingAssembly().GetName().Name!.NormalizeFilename('_');

        #endregion


        #region Public methods

        /// <summary>
        /// Unchecks menu items whose columns are in the stored invisible set. It only has an effect
        /// after an Initialize call has filled HeaderContextMenu.
        /// </summary>
        public void InitializeIsolatedStorage()
        {
            if (!string.IsNullOrWhiteSpace(IsolatedStorageIdentifier))
            {
                foreach (ColumnContextMenuItem column in HeaderContextMenu.OfType<ColumnContextMenuItem>())
                {
                    if (m_storage.InvisibleColumns.Contains(column.UniqueName!))
                    {
                        column.IsChecked = false;
                    }
                }
            }
        }

        public void Initialize(GridViewColumnCollection columns)
        {
            // Clearing first means each call replaces the previous menu items rather than
            // appending to them.
            HeaderContextMenu.Clear();

            foreach (GridViewColumn column in columns)
            {
                // This is an exact type comparison, so columns of types derived from
                // GridViewDataColumn get no menu item and no visibility handling.
                if (column.GetType() == typeof(GridViewDataColumn))
                {
                    // Stored hidden state overrides the column's own IsVisible. A column that is
                    // hidden only by its own setting is still listed below.
                    if (m_storage.InvisibleColumns.Contains(column.UniqueName!))
                    {
                        column.IsVisible = false;
                    }

                    if (!column.IsVisible)
                    {
                        InvisibleColumnsList.Add(column.UniqueName!);
                    }

                    ColumnContextMenuItem menuItem = new()
                    {
                        StaysOpenOnClick = true,
                        Text             = column.Header.ToString(),
                        UniqueName       = column.UniqueName,
                        Column           = column
                    };

                    // The handlers are attached before IsChecked is assigned. The check state is
                    // computed from InvisibleColumnsList, which was updated just above for this
                    // column.
                    menuItem.Checked   += menuItem_Checked;
                    menuItem.Unchecked += menuItem_Unchecked;
                    menuItem.IsChecked =  !InvisibleColumnsList.Contains(column.UniqueName!);

                    HeaderContextMenu.Add(menuItem);
                }
            }
        }

        public void Initialize(IDynamicColumns? dynamicColumns)
        {
            HeaderContextMenu.Clear();

            // A null argument leaves the menu empty.
            if (dynamicColumns == null) return;

            foreach (DynamicColumn column in dynamicColumns.Columns.Values)
            {
                if (m_storage.InvisibleColumns.Contains(column.UniqueName!))
                {
                    column.IsVisible = false;
                }

                if (!column.IsVisible)
                {
                    InvisibleColumnsList.Add(column.UniqueName!);
                }

                // Non-browsable columns still have their visibility applied and listed, but get no
                // menu item, so the user cannot toggle them.
                if (column.IsBrowsable)
                {
                    ColumnContextMenuItem menuItem = new()
                    {
                        StaysOpenOnClick = true,
                        Text             = column.Translation,
                        UniqueName       = column.UniqueName,
                        Column           = column
                    };

                    menuItem.Checked   += menuItem_Checked;
                    menuItem.Unchecked += menuItem_Unchecked;
                    menuItem.IsChecked =  !InvisibleColumnsList.Contains(column.UniqueName!);

                    HeaderContextMenu.Add(menuItem);
                }
            }
        }

        #endregion

        #region Private methods

        private string Translate(string key)
        {
            if (Translations?.ContainsKey(key) ?? false)
            {
                return Translations[key];
            }

            return key;
        }
        
        /// <summary>
        /// Hides the column behind the item and records its name so that later Initialize calls
        /// keep it hidden.
        /// </summary>
        private void menuItem_Unchecked(object sender, System.EventArgs eventArgs)
        {
            if(sender is not ColumnContextMenuItem menuItem)
                return;
            
            InvisibleColumnsList.Add(menuItem.UniqueName!);

            string? storageKey = null;

            // Only DynamicColumn and GridViewDataColumn are handled. For any other column object,
            // storageKey stays null.
            if (menuItem.Column is DynamicColumn dynamicColumn)
            {
                dynamicColumn.IsVisible = false;
                storageKey              = dynamicColumn.UniqueName;
            }
            else if (menuItem.Column is GridViewDataColumn gridViewDataColumn)
            {
                gridViewDataColumn.IsVisible = false;
                storageKey                   = gridViewDataColumn.UniqueName;
            }

            // The Contains guard keeps the stored set free of duplicate names.
            if (!m_storage.InvisibleColumns.Contains(storageKey))
            {
                m_storage.InvisibleColumns.Add(storageKey);
            }
        }

        /// <summary>
        /// Mirrors the unchecked handler: it shows the column and drops its name from both lists.
        /// </summary>
        private void menuItem_Checked(object sender, System.EventArgs e)
        {
            if(sender is not ColumnContextMenuItem menuItem)
                return;
            
            InvisibleColumnsList.Remove(menuItem.UniqueName!);

            string? storageKey = null;

            if (menuItem.Column is DynamicColumn dynamicColumn)
            {
                dynamicColumn.IsVisible = true;
                storageKey              = dynamicColumn.UniqueName;
            }
            else if (menuItem.Column is GridViewDataColumn gridViewDataColumn)
            {
                gridViewDataColumn.IsVisible = true;
                storageKey                   = gridViewDataColumn.UniqueName;
            }

            if (m_storage.InvisibleColumns.Contains(storageKey))
            {
                m_storage.InvisibleColumns.Remove(storageKey);
            }
        }

        #endregion

        #region Support

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name when none is passed. ItemsSource
        /// passes its name explicitly.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
