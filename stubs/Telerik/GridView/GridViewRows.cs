// Stand-in for Telerik UI for WPF, written for this project: the rows of RadGridView and the
// event arguments about rows and generated columns.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Telerik.Windows.Controls.GridView
{
    /// <summary>
    /// A row of the grid: one cell per shown column, laid out in a Grid whose column widths follow
    /// the grid's columns (auto widths are shared by all rows).
    /// </summary>
    public abstract class GridViewRowItem : Control
    {
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(
            nameof(IsSelected), typeof(bool), typeof(GridViewRowItem), new PropertyMetadata(false, OnIsSelectedChanged));

        private readonly Grid m_cells = new Grid();

        protected GridViewRowItem()
        {
            var border = new FrameworkElementFactory(typeof(Border), "PART_Border");
            border.SetBinding(Border.BackgroundProperty, new System.Windows.Data.Binding(nameof(Background)) { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            border.SetBinding(Border.BorderBrushProperty, new System.Windows.Data.Binding(nameof(BorderBrush)) { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            border.SetBinding(Border.BorderThicknessProperty, new System.Windows.Data.Binding(nameof(BorderThickness)) { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            Template = new ControlTemplate(GetType()) { VisualTree = border };
            Loaded += (sender, args) => GridViewDataControl?.OnRowLoaded(this);
        }

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        internal GridViewDataControl GridViewDataControl { get; set; }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (GetTemplateChild("PART_Border") is Border border)
                border.Child = m_cells;
        }

        /// <summary>
        /// Rebuilds the cells for the grid's shown columns.
        /// </summary>
        internal void BuildCells()
        {
            m_cells.Children.Clear();
            m_cells.ColumnDefinitions.Clear();
            if (GridViewDataControl == null)
                return;

            int index = 0;
            foreach (GridViewColumn column in GridViewDataControl.ShownColumns)
            {
                var definition = new ColumnDefinition { Width = column.Width.ToGridLength() };
                if (definition.Width.IsAuto)
                    definition.SharedSizeGroup = column.SizeGroup;
                m_cells.ColumnDefinitions.Add(definition);

                FrameworkElement cell = CreateCell(column);
                Grid.SetColumn(cell, index++);
                m_cells.Children.Add(cell);
            }
        }

        protected abstract FrameworkElement CreateCell(GridViewColumn column);

        protected virtual void OnIsSelectedChanged()
        {
        }

        private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((GridViewRowItem)d).OnIsSelectedChanged();
        }
    }

    /// <summary>
    /// A data row; its DataContext is the item it shows. Clicking it selects it.
    /// </summary>
    public class GridViewRow : GridViewRowItem
    {
        private bool m_selectOnMouseUp;

        public GridViewRow()
        {
            Focusable = false;
            BorderBrush = SystemColors.ControlLightBrush;
            BorderThickness = new Thickness(0, 0, 0, 1);
        }

        public object Item => DataContext;

        protected override FrameworkElement CreateCell(GridViewColumn column)
        {
            return column.CreateCellElement();
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // A plain press on a selected row keeps the selection until mouse-up, so that all
            // selected rows can be dragged.
            m_selectOnMouseUp = IsSelected && Keyboard.Modifiers == ModifierKeys.None;
            if (!m_selectOnMouseUp)
                GridViewDataControl?.OnRowClicked(this, Keyboard.Modifiers);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (m_selectOnMouseUp)
                GridViewDataControl?.OnRowClicked(this, ModifierKeys.None);
            m_selectOnMouseUp = false;
        }

        protected override void OnIsSelectedChanged()
        {
            UpdateColors();
            GridViewDataControl?.OnRowIsSelectedChanged(this);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == ItemsControl.AlternationIndexProperty)
                UpdateColors();
        }

        internal void UpdateColors()
        {
            if (IsSelected)
            {
                Background = SystemColors.HighlightBrush;
                Foreground = SystemColors.HighlightTextBrush;
                return;
            }

            ClearValue(ForegroundProperty);
            Brush alternate = GridViewDataControl?.AlternateRowBackground;
            if (alternate != null && ItemsControl.GetAlternationIndex(this) == 1)
                Background = alternate;
            else
                ClearValue(BackgroundProperty);
        }
    }

    /// <summary>
    /// The row of column headers.
    /// </summary>
    public class GridViewHeaderRow : GridViewRowItem
    {
        public GridViewHeaderRow()
        {
            Background = SystemColors.ControlBrush;
            BorderBrush = SystemColors.ControlDarkBrush;
            BorderThickness = new Thickness(0, 0, 0, 1);
        }

        protected override FrameworkElement CreateCell(GridViewColumn column)
        {
            return new ContentPresenter { Content = column.HeaderContent, Margin = new Thickness(3, 2, 3, 2) };
        }
    }

    /// <summary>
    /// The row of column footers: each column shows its aggregate functions as Caption followed by
    /// the result, computed over the grid's current items.
    /// </summary>
    public class GridViewFooterRow : GridViewRowItem
    {
        public GridViewFooterRow()
        {
            Background = SystemColors.ControlBrush;
            BorderBrush = SystemColors.ControlDarkBrush;
            BorderThickness = new Thickness(0, 1, 0, 0);
        }

        protected override FrameworkElement CreateCell(GridViewColumn column)
        {
            IEnumerable<string> parts = column.AggregateFunctions
                .Select(function => function.Caption + function.Calculate(GridViewDataControl.Items));
            return new TextBlock { Text = string.Join(" ", parts), Margin = new Thickness(3, 2, 3, 2) };
        }
    }

    public class RowLoadedEventArgs : System.EventArgs
    {
        public RowLoadedEventArgs(GridViewRowItem row)
        {
            Row = row;
        }

        public GridViewRowItem Row { get; }
    }

    public class GridViewAutoGeneratingColumnEventArgs : CancelEventArgs
    {
        public GridViewAutoGeneratingColumnEventArgs(GridViewColumn column)
        {
            Column = column;
        }

        public GridViewColumn Column { get; }
    }
}
