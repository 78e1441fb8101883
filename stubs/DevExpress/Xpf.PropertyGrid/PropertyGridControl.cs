// Stand-in for DevExpress.Xpf.PropertyGrid (PropertyGridControl), written for this project: the
// property editor of DynamicGuiEditor's editor and settings dialog, a tree of RowData (Themes/Generic.xaml).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.PropertyGrid
{
    /// <summary>
    /// Shows the browsable properties of SelectedObject as a tree: simple values are edited as
    /// text, objects and lists expand. SelectedPropertyValue is the value of the selected row.
    /// Edits go through ValidateCell before they are stored and are reported by CellValueChanged.
    /// </summary>
    public class PropertyGridControl : Control
    {
        public static readonly DependencyProperty SelectedObjectProperty =
            DependencyProperty.Register(nameof(SelectedObject), typeof(object), typeof(PropertyGridControl), new PropertyMetadata(null, OnSelectedObjectChanged));

        public static readonly DependencyProperty SelectedPropertyValueProperty =
            DependencyProperty.Register(nameof(SelectedPropertyValue), typeof(object), typeof(PropertyGridControl),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        private static readonly DependencyPropertyKey RowsPropertyKey =
            DependencyProperty.RegisterReadOnly(nameof(Rows), typeof(ObservableCollection<RowData>), typeof(PropertyGridControl), new PropertyMetadata(null));

        public static readonly DependencyProperty RowsProperty = RowsPropertyKey.DependencyProperty;

        static PropertyGridControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PropertyGridControl), new FrameworkPropertyMetadata(typeof(PropertyGridControl)));
        }

        public PropertyGridControl()
        {
            SetValue(RowsPropertyKey, new ObservableCollection<RowData>());
        }

        public event EventHandler<ValidateCellEventArgs> ValidateCell;

        /// <summary>
        /// Raised after a value was stored.
        /// </summary>
        public event EventHandler CellValueChanged;

        public event EventHandler<CustomExpandEventArgs> CustomExpand;

        public event EventHandler<CollectionButtonsVisibilityEventArgs> CollectionButtonsVisibility;

        public object SelectedObject
        {
            get => GetValue(SelectedObjectProperty);
            set => SetValue(SelectedObjectProperty, value);
        }

        public object SelectedPropertyValue
        {
            get => GetValue(SelectedPropertyValueProperty);
            set => SetValue(SelectedPropertyValueProperty, value);
        }

        /// <summary>
        /// The top rows: one per browsable property of SelectedObject.
        /// </summary>
        public ObservableCollection<RowData> Rows => (ObservableCollection<RowData>)GetValue(RowsProperty);

        public List<PropertyDefinition> PropertyDefinitions { get; } = new List<PropertyDefinition>();

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (GetTemplateChild("PART_Tree") is TreeView tree)
            {
                tree.SelectedItemChanged += (sender, e) => SelectedPropertyValue = (e.NewValue as RowData)?.Value;
            }
        }

        /// <summary>
        /// Validates and stores a value typed into a row. A rejected value throws, which the
        /// row's editor shows as its validation error.
        /// </summary>
        internal void Store(RowData row, object oldValue, object newValue)
        {
            ValidateCellEventArgs validation = new ValidateCellEventArgs(row, oldValue, newValue);
            ValidateCell?.Invoke(this, validation);
            if (!validation.IsValid)
            {
                throw validation.ValidationException ?? new ValidationException("The value is not valid.");
            }

            row.SetValue(newValue);
            CellValueChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseCustomExpand(RowData row)
        {
            CustomExpand?.Invoke(this, new CustomExpandEventArgs(row));
        }

        internal bool RaiseCollectionButtonsVisibility(RowData row, bool isVisible)
        {
            CollectionButtonsVisibilityEventArgs args = new CollectionButtonsVisibilityEventArgs(row, isVisible);
            CollectionButtonsVisibility?.Invoke(this, args);
            return args.IsVisible;
        }

        private static void OnSelectedObjectChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PropertyGridControl grid = (PropertyGridControl)d;
            grid.Rows.Clear();
            if (e.NewValue == null)
            {
                return;
            }

            IEnumerable<RowData> rows = TypeDescriptor.GetProperties(e.NewValue).Cast<PropertyDescriptor>()
                .Where(property => property.IsBrowsable)
                .Select(property => new RowData(grid, null, e.NewValue, property, -1));
            foreach (RowData row in rows)
            {
                grid.Rows.Add(row);
            }
        }
    }
}
