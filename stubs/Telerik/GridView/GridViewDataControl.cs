// Stand-in for Telerik UI for WPF, written for this project: GridViewDataControl and RadGridView,
// a read-only data grid built on WPF's ItemsControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Shows its items as rows with one cell per shown column, under a header row. Columns are
    /// declared or, with AutoGenerateColumns, made from the item type's properties when
    /// ItemsSource is set (each offered to AutoGeneratingColumn first). Rows are selected by
    /// clicking as SelectionMode allows; SelectedItem and SelectedItems follow, and
    /// SelectionChanged reports what was added and removed. The search panel filters the rows to
    /// those with a cell containing the typed text; the footer row shows the columns' aggregate
    /// functions.
    /// </summary>
    public class GridViewDataControl : ItemsControl
    {
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
            nameof(SelectedItem), typeof(object), typeof(GridViewDataControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((GridViewDataControl)d).OnSelectedItemChanged(e.NewValue)));

        public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register(
            nameof(SelectionMode), typeof(SelectionMode), typeof(GridViewDataControl), new PropertyMetadata(SelectionMode.Single));

        public static readonly DependencyProperty ShowSearchPanelProperty = DependencyProperty.Register(
            nameof(ShowSearchPanel), typeof(bool), typeof(GridViewDataControl), new PropertyMetadata(false));

        public static readonly DependencyProperty ShowColumnFootersProperty = DependencyProperty.Register(
            nameof(ShowColumnFooters), typeof(bool), typeof(GridViewDataControl), new PropertyMetadata(false));

        public static readonly DependencyProperty AutoGenerateColumnsProperty = DependencyProperty.Register(
            nameof(AutoGenerateColumns), typeof(bool), typeof(GridViewDataControl), new PropertyMetadata(true));

        public static readonly DependencyProperty AlternateRowBackgroundProperty = DependencyProperty.Register(
            nameof(AlternateRowBackground), typeof(Brush), typeof(GridViewDataControl),
            new PropertyMetadata(null, (d, e) => ((GridViewDataControl)d).UpdateRowColors()));

        private readonly ObservableCollection<object> m_selectedItems = new ObservableCollection<object>();
        private List<object> m_lastSelection = new List<object>();
        private GridViewHeaderRow m_headerRow;
        private GridViewFooterRow m_footerRow;
        private object m_anchorItem;
        private bool m_updatingSelection;

        public GridViewDataControl()
        {
            Columns = new GridViewColumnCollection(this);
            m_selectedItems.CollectionChanged += (sender, args) =>
            {
                if (!m_updatingSelection)
                    OnSelectionChanged();
            };

            // Rows alternate from the start in this stub, so AlternateRowBackground shows with no
            // further setting. Telerik's grid starts with AlternationCount at 0 and alternates
            // rows only once it is raised.
            AlternationCount = 2;
            Focusable = true;
            Grid.SetIsSharedSizeScope(this, true);
            Template = CreateTemplate();
        }

        public GridViewColumnCollection Columns { get; }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public ObservableCollection<object> SelectedItems => m_selectedItems;

        public SelectionMode SelectionMode
        {
            get => (SelectionMode)GetValue(SelectionModeProperty);
            set => SetValue(SelectionModeProperty, value);
        }

        /// <summary>
        /// Cells are shown as text and are not edited in this grid, so rows are read-only either way.
        /// </summary>
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// This grid does not group rows; the value is only kept.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;

        public bool ShowSearchPanel
        {
            get => (bool)GetValue(ShowSearchPanelProperty);
            set => SetValue(ShowSearchPanelProperty, value);
        }

        public bool ShowColumnFooters
        {
            get => (bool)GetValue(ShowColumnFootersProperty);
            set => SetValue(ShowColumnFootersProperty, value);
        }

        public bool AutoGenerateColumns
        {
            get => (bool)GetValue(AutoGenerateColumnsProperty);
            set => SetValue(AutoGenerateColumnsProperty, value);
        }

        public Brush AlternateRowBackground
        {
            get => (Brush)GetValue(AlternateRowBackgroundProperty);
            set => SetValue(AlternateRowBackgroundProperty, value);
        }

        public event EventHandler<SelectionChangeEventArgs> SelectionChanged;

        public event EventHandler<RowLoadedEventArgs> RowLoaded;

        public event EventHandler<GridViewAutoGeneratingColumnEventArgs> AutoGeneratingColumn;

        public event EventHandler<GridViewElementExportingEventArgs> ElementExporting;

        /// <summary>
        /// The visible columns in display order.
        /// </summary>
        internal IEnumerable<GridViewColumn> ShownColumns =>
            Columns.Where(column => column.IsVisible)
                   .Select((column, position) => new { column, order = column.DisplayIndex >= 0 ? column.DisplayIndex : position })
                   .OrderBy(entry => entry.order)
                   .Select(entry => entry.column)
                   .ToList();

        public void ScrollIntoView(object item)
        {
            (ItemContainerGenerator.ContainerFromItem(item) as FrameworkElement)?.BringIntoView();
        }

        public void Export(System.IO.Stream stream, GridViewExportOptions options)
        {
            GridViewExporter.Export(this, stream, options);
        }

        public void ExportToXlsx(System.IO.Stream stream, GridViewDocumentExportOptions options)
        {
            GridViewExporter.ExportToXlsx(this, stream, options);
        }

        public void ExportToPdf(System.IO.Stream stream, GridViewDocumentExportOptions options)
        {
            GridViewExporter.ExportToPdf(this, stream, options);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            m_headerRow = GetTemplateChild("PART_HeaderRow") as GridViewHeaderRow;
            m_footerRow = GetTemplateChild("PART_FooterRow") as GridViewFooterRow;
            if (m_headerRow != null)
                m_headerRow.GridViewDataControl = this;
            if (m_footerRow != null)
                m_footerRow.GridViewDataControl = this;
            if (GetTemplateChild("PART_SearchBox") is TextBox searchBox)
                searchBox.TextChanged += (sender, args) => ApplySearch(searchBox.Text);

            OnColumnLayoutChanged();
        }

        internal bool RaiseElementExporting(object context)
        {
            var args = new GridViewElementExportingEventArgs(context);
            ElementExporting?.Invoke(this, args);
            return !args.Cancel;
        }

        internal void OnRowLoaded(GridViewRowItem row)
        {
            RowLoaded?.Invoke(this, new RowLoadedEventArgs(row));
        }

        /// <summary>
        /// Redraws the header, footer and every row after a change of the columns.
        /// </summary>
        internal void OnColumnLayoutChanged()
        {
            m_headerRow?.BuildCells();
            m_footerRow?.BuildCells();
            foreach (GridViewRow row in Rows())
                row.BuildCells();
        }

        internal void OnRowClicked(GridViewRow row, ModifierKeys modifiers)
        {
            object item = row.Item;
            Focus();
            switch (SelectionMode)
            {
                case SelectionMode.Single:
                    SetSelection(new[] { item });
                    break;
                case SelectionMode.Multiple:
                    Toggle(item);
                    break;
                default:
                    if ((modifiers & ModifierKeys.Shift) != 0 && m_anchorItem != null && Items.Contains(m_anchorItem))
                    {
                        int from = Items.IndexOf(m_anchorItem);
                        int to = Items.IndexOf(item);
                        SetSelection(Items.Cast<object>().Skip(Math.Min(from, to)).Take(Math.Abs(to - from) + 1).ToList());
                        return;
                    }
                    if ((modifiers & ModifierKeys.Control) != 0)
                        Toggle(item);
                    else
                        SetSelection(new[] { item });
                    break;
            }
            m_anchorItem = item;
        }

        internal void OnRowIsSelectedChanged(GridViewRow row)
        {
            if (m_updatingSelection)
                return;

            object item = row.Item;
            if (row.IsSelected && !m_selectedItems.Contains(item))
            {
                if (SelectionMode == SelectionMode.Single)
                    SetSelection(new[] { item });
                else
                    m_selectedItems.Add(item);
            }
            else if (!row.IsSelected && m_selectedItems.Contains(item))
            {
                m_selectedItems.Remove(item);
            }
        }

        /// <summary>
        /// Every item gets its own row, because no ItemsPanel is set and the default ItemsControl
        /// panel does not virtualize. Telerik's grid by default makes rows only for the items in
        /// view.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new GridViewRow();
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (!(element is GridViewRow row))
                return;

            row.GridViewDataControl = this;
            bool previous = m_updatingSelection;
            m_updatingSelection = true;
            try
            {
                row.IsSelected = m_selectedItems.Contains(item);
            }
            finally
            {
                m_updatingSelection = previous;
            }
            row.BuildCells();
            row.UpdateColors();
        }

        protected override void ClearContainerForItemOverride(DependencyObject element, object item)
        {
            base.ClearContainerForItemOverride(element, item);
            if (element is GridViewRow row)
                row.GridViewDataControl = null;
        }

        /// <summary>
        /// Takes any data source as Telerik's grid does: a list, or a DataTable (its default view).
        /// </summary>
        public new object ItemsSource
        {
            get => base.ItemsSource;
            set => base.ItemsSource = value as IEnumerable ?? (value as IListSource)?.GetList();
        }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            if (AutoGenerateColumns)
                GenerateColumns(newValue);
        }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Reset || e.Action == NotifyCollectionChangedAction.Replace)
            {
                List<object> gone = m_selectedItems.Where(item => !Items.Contains(item)).ToList();
                if (gone.Count > 0)
                    SetSelection(m_selectedItems.Except(gone).ToList());
            }
            m_footerRow?.BuildCells();
        }

        private IEnumerable<GridViewRow> Rows()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (ItemContainerGenerator.ContainerFromIndex(i) is GridViewRow row)
                    yield return row;
            }
        }

        private void Toggle(object item)
        {
            if (m_selectedItems.Contains(item))
                m_selectedItems.Remove(item);
            else
                m_selectedItems.Add(item);
        }

        private void SetSelection(IList<object> items)
        {
            m_updatingSelection = true;
            try
            {
                m_selectedItems.Clear();
                foreach (object item in items)
                    m_selectedItems.Add(item);
            }
            finally
            {
                m_updatingSelection = false;
            }
            OnSelectionChanged();
        }

        private void OnSelectedItemChanged(object newValue)
        {
            if (m_updatingSelection)
                return;

            if (newValue == null)
                SetSelection(new object[0]);
            else if (!m_selectedItems.Contains(newValue) || SelectionMode == SelectionMode.Single)
                SetSelection(new[] { newValue });
        }

        /// <summary>
        /// Brings SelectedItem and the rows in line with SelectedItems and reports the difference
        /// from the previous selection.
        /// </summary>
        private void OnSelectionChanged()
        {
            List<object> added = m_selectedItems.Except(m_lastSelection).ToList();
            List<object> removed = m_lastSelection.Except(m_selectedItems).ToList();
            m_lastSelection = m_selectedItems.ToList();

            m_updatingSelection = true;
            try
            {
                object selected = added.LastOrDefault();
                if (selected == null)
                    selected = m_selectedItems.Contains(SelectedItem) ? SelectedItem : m_selectedItems.FirstOrDefault();
                SelectedItem = selected;

                foreach (GridViewRow row in Rows())
                    row.IsSelected = m_selectedItems.Contains(row.Item);
            }
            finally
            {
                m_updatingSelection = false;
            }

            if (added.Count > 0 || removed.Count > 0)
                SelectionChanged?.Invoke(this, new SelectionChangeEventArgs(added, removed));
        }

        private void UpdateRowColors()
        {
            foreach (GridViewRow row in Rows())
                row.UpdateColors();
        }

        private void ApplySearch(string text)
        {
            if (!Items.CanFilter)
                return;

            if (string.IsNullOrEmpty(text))
            {
                Items.Filter = null;
                return;
            }

            List<GridViewColumn> columns = ShownColumns.ToList();
            Items.Filter = item => columns.Any(column =>
                Convert.ToString(column.GetCellValue(item))?.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        private void GenerateColumns(IEnumerable source)
        {
            foreach (GridViewColumn column in Columns.Where(c => c.IsAutoGenerated).ToList())
                Columns.Remove(column);
            if (source == null)
                return;

            PropertyDescriptorCollection properties = null;
            if (source is ITypedList typedList)
                properties = typedList.GetItemProperties(null);
            else
            {
                Type itemType = source.GetType().GetInterfaces()
                    .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .Select(i => i.GetGenericArguments()[0])
                    .FirstOrDefault(t => t != typeof(object));
                if (itemType != null && !itemType.IsInterface)
                    properties = TypeDescriptor.GetProperties(itemType);
                else
                {
                    object first = source.Cast<object>().FirstOrDefault();
                    if (first != null)
                        properties = TypeDescriptor.GetProperties(first);
                }
            }
            if (properties == null)
                return;

            foreach (PropertyDescriptor property in properties)
            {
                if (!property.IsBrowsable)
                    continue;

                var column = new GridViewDataColumn
                {
                    UniqueName = property.Name,
                    Header = property.DisplayName,
                    DataType = property.PropertyType,
                    DataMemberBinding = new Binding(property.Name),
                    IsReadOnly = property.IsReadOnly,
                    IsAutoGenerated = true
                };

                var args = new GridViewAutoGeneratingColumnEventArgs(column);
                AutoGeneratingColumn?.Invoke(this, args);
                if (!args.Cancel)
                    Columns.Add(column);
            }
        }

        private static ControlTemplate CreateTemplate()
        {
            Binding FromParent(string path, IValueConverter converter = null) =>
                new Binding(path) { RelativeSource = RelativeSource.TemplatedParent, Converter = converter };

            var search = new FrameworkElementFactory(typeof(TextBox), "PART_SearchBox");
            search.SetValue(DockPanel.DockProperty, Dock.Top);
            search.SetValue(MarginProperty, new Thickness(2));
            search.SetBinding(VisibilityProperty, FromParent(nameof(ShowSearchPanel), new BooleanToVisibilityConverter()));

            var header = new FrameworkElementFactory(typeof(GridViewHeaderRow), "PART_HeaderRow");
            header.SetValue(DockPanel.DockProperty, Dock.Top);

            var footer = new FrameworkElementFactory(typeof(GridViewFooterRow), "PART_FooterRow");
            footer.SetValue(DockPanel.DockProperty, Dock.Bottom);
            footer.SetBinding(VisibilityProperty, FromParent(nameof(ShowColumnFooters), new BooleanToVisibilityConverter()));

            var items = new FrameworkElementFactory(typeof(ItemsPresenter));
            var scrollViewer = new FrameworkElementFactory(typeof(ScrollViewer));
            scrollViewer.SetValue(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollBarVisibility.Auto);
            // Columns wider than the grid are cut off here rather than scrolled. Telerik's grid
            // scrolls them sideways.
            scrollViewer.SetValue(ScrollViewer.HorizontalScrollBarVisibilityProperty, ScrollBarVisibility.Disabled);
            scrollViewer.AppendChild(items);

            var panel = new FrameworkElementFactory(typeof(DockPanel));
            panel.AppendChild(search);
            panel.AppendChild(header);
            panel.AppendChild(footer);
            panel.AppendChild(scrollViewer);

            var border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BorderBrushProperty, SystemColors.ControlDarkBrush);
            border.SetValue(Border.BorderThicknessProperty, new Thickness(1));
            border.SetBinding(Border.BackgroundProperty, FromParent(nameof(Background)));
            border.AppendChild(panel);

            return new ControlTemplate(typeof(GridViewDataControl)) { VisualTree = border };
        }
    }

    public class RadGridView : GridViewDataControl
    {
    }

    public class SelectionChangeEventArgs : System.EventArgs
    {
        public SelectionChangeEventArgs(IList<object> addedItems, IList<object> removedItems)
        {
            AddedItems = addedItems;
            RemovedItems = removedItems;
        }

        public IList<object> AddedItems { get; }

        public IList<object> RemovedItems { get; }
    }
}
