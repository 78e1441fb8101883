// Stand-in for Telerik UI for WPF, written for this project: the columns of RadGridView and their
// widths.
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
    public enum GridViewLengthUnitType
    {
        Auto,
        Pixel,
        SizeToCells,
        SizeToHeader,
        Star
    }

    /// <summary>
    /// A column width: Auto (also written "Auto"), a number of pixels ("120") or a share of the
    /// remaining width ("*", "2*").
    /// </summary>
    [TypeConverter(typeof(GridViewLengthConverter))]
    public struct GridViewLength
    {
        public GridViewLength(double value, GridViewLengthUnitType type)
        {
            Value = value;
            UnitType = type;
        }

        public static GridViewLength Auto => new GridViewLength(1, GridViewLengthUnitType.Auto);

        public double Value { get; }

        public GridViewLengthUnitType UnitType { get; }

        internal GridLength ToGridLength()
        {
            switch (UnitType)
            {
                case GridViewLengthUnitType.Pixel:
                    return new GridLength(Value);
                case GridViewLengthUnitType.Star:
                    return new GridLength(Value, GridUnitType.Star);
                default:
                    return GridLength.Auto;
            }
        }
    }

    public class GridViewLengthConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || sourceType == typeof(double) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is double number)
                return new GridViewLength(number, GridViewLengthUnitType.Pixel);
            if (!(value is string text))
                return base.ConvertFrom(context, culture, value);

            text = text.Trim();
            if (text.Equals("Auto", StringComparison.OrdinalIgnoreCase))
                return GridViewLength.Auto;
            if (text.Equals("SizeToCells", StringComparison.OrdinalIgnoreCase))
                return new GridViewLength(1, GridViewLengthUnitType.SizeToCells);
            if (text.Equals("SizeToHeader", StringComparison.OrdinalIgnoreCase))
                return new GridViewLength(1, GridViewLengthUnitType.SizeToHeader);
            if (text.EndsWith("*", StringComparison.Ordinal))
            {
                string factor = text.Substring(0, text.Length - 1);
                return new GridViewLength(factor.Length == 0 ? 1 : double.Parse(factor, CultureInfo.InvariantCulture), GridViewLengthUnitType.Star);
            }
            return new GridViewLength(double.Parse(text, CultureInfo.InvariantCulture), GridViewLengthUnitType.Pixel);
        }
    }

    /// <summary>
    /// A column of RadGridView. UniqueName names it (a data column falls back to its binding
    /// path); Header is shown in the header row (UniqueName when there is none). Changes of the
    /// properties that affect the layout redraw the grid.
    /// </summary>
    public class GridViewColumn : DependencyObject
    {
        public static readonly DependencyProperty HeaderProperty = Register(nameof(Header), typeof(object), null);
        public static readonly DependencyProperty UniqueNameProperty = Register(nameof(UniqueName), typeof(string), null);
        public static readonly DependencyProperty IsVisibleProperty = Register(nameof(IsVisible), typeof(bool), true);
        public static readonly DependencyProperty WidthProperty = Register(nameof(Width), typeof(GridViewLength), GridViewLength.Auto);
        public static readonly DependencyProperty DisplayIndexProperty = Register(nameof(DisplayIndex), typeof(int), -1);
        public static readonly DependencyProperty IsReadOnlyProperty = Register(nameof(IsReadOnly), typeof(bool), false);
        public static readonly DependencyProperty IsResizableProperty = Register(nameof(IsResizable), typeof(bool), true);
        public static readonly DependencyProperty IsFilterableProperty = Register(nameof(IsFilterable), typeof(bool), true);
        public static readonly DependencyProperty IsGroupableProperty = Register(nameof(IsGroupable), typeof(bool), true);
        public static readonly DependencyProperty TagProperty = Register(nameof(Tag), typeof(object), null);

        private static int s_nextId;

        public GridViewColumn()
        {
            AggregateFunctions.CollectionChanged += (sender, args) => Owner?.OnColumnLayoutChanged();
        }

        public object Header
        {
            get => GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public string UniqueName
        {
            get => (string)GetValue(UniqueNameProperty) ?? DefaultUniqueName;
            set => SetValue(UniqueNameProperty, value);
        }

        public bool IsVisible
        {
            get => (bool)GetValue(IsVisibleProperty);
            set => SetValue(IsVisibleProperty, value);
        }

        public GridViewLength Width
        {
            get => (GridViewLength)GetValue(WidthProperty);
            set => SetValue(WidthProperty, value);
        }

        /// <summary>
        /// The position among the shown columns; -1 keeps the column's place in Columns.
        /// </summary>
        public int DisplayIndex
        {
            get => (int)GetValue(DisplayIndexProperty);
            set => SetValue(DisplayIndexProperty, value);
        }

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        public bool IsResizable
        {
            get => (bool)GetValue(IsResizableProperty);
            set => SetValue(IsResizableProperty, value);
        }

        public bool IsFilterable
        {
            get => (bool)GetValue(IsFilterableProperty);
            set => SetValue(IsFilterableProperty, value);
        }

        public bool IsGroupable
        {
            get => (bool)GetValue(IsGroupableProperty);
            set => SetValue(IsGroupableProperty, value);
        }

        public object Tag
        {
            get => GetValue(TagProperty);
            set => SetValue(TagProperty, value);
        }

        public string Name { get; set; }

        public AggregateFunctionCollection AggregateFunctions { get; } = new AggregateFunctionCollection();

        internal GridViewDataControl Owner { get; set; }

        internal bool IsAutoGenerated { get; set; }

        /// <summary>
        /// Name of the shared size group that keeps an auto width column equally wide in every row.
        /// </summary>
        internal string SizeGroup { get; } = "Column" + s_nextId++;

        protected virtual string DefaultUniqueName => null;

        internal object HeaderContent => Header ?? UniqueName;

        internal virtual FrameworkElement CreateCellElement()
        {
            return new TextBlock();
        }

        internal virtual object GetCellValue(object item)
        {
            return null;
        }

        private static DependencyProperty Register(string name, Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(GridViewColumn),
                new PropertyMetadata(defaultValue, (d, e) => ((GridViewColumn)d).Owner?.OnColumnLayoutChanged()));
        }
    }

    /// <summary>
    /// A column showing, as text, the value DataMemberBinding reads from each row's item.
    /// </summary>
    public class GridViewDataColumn : GridViewColumn
    {
        private Binding m_dataMemberBinding;

        public Binding DataMemberBinding
        {
            get => m_dataMemberBinding;
            set
            {
                m_dataMemberBinding = value;
                Owner?.OnColumnLayoutChanged();
            }
        }

        public Type DataType { get; set; }

        protected override string DefaultUniqueName => DataMemberBinding?.Path?.Path;

        internal override FrameworkElement CreateCellElement()
        {
            var text = new TextBlock { TextTrimming = TextTrimming.CharacterEllipsis, Margin = new Thickness(3, 1, 3, 1) };
            if (DataMemberBinding != null)
                text.SetBinding(TextBlock.TextProperty, DataMemberBinding);
            return text;
        }

        internal override object GetCellValue(object item)
        {
            return DataMemberBinding == null ? null : BindingEvaluator.Evaluate(DataMemberBinding, item);
        }
    }

    public class GridViewColumnCollection : ObservableCollection<GridViewColumn>
    {
        private readonly GridViewDataControl m_owner;

        internal GridViewColumnCollection(GridViewDataControl owner)
        {
            m_owner = owner;
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (GridViewColumn column in e.OldItems)
                    column.Owner = null;
            }
            foreach (GridViewColumn column in this)
                column.Owner = m_owner;

            base.OnCollectionChanged(e);
            m_owner.OnColumnLayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridViewColumn column in this)
                column.Owner = null;
            base.ClearItems();
        }
    }

    /// <summary>
    /// Reads the value a binding gives for an item outside any visual tree.
    /// </summary>
    internal sealed class BindingEvaluator : DependencyObject
    {
        private static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(object), typeof(BindingEvaluator));

        public static object Evaluate(Binding binding, object item)
        {
            var evaluator = new BindingEvaluator();
            var copy = new Binding
            {
                Path = binding.Path,
                Converter = binding.Converter,
                ConverterParameter = binding.ConverterParameter,
                ConverterCulture = binding.ConverterCulture,
                StringFormat = binding.StringFormat,
                Mode = BindingMode.OneTime,
                Source = item
            };
            BindingOperations.SetBinding(evaluator, ValueProperty, copy);
            object value = evaluator.GetValue(ValueProperty);
            BindingOperations.ClearBinding(evaluator, ValueProperty);
            return value;
        }
    }
}
