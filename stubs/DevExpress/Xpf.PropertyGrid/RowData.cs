// Stand-in for DevExpress.Xpf.PropertyGrid (RowData), written for this project: one row of the
// PropertyGridControl, a property of an object or an item of a collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Mvvm;

namespace DevExpress.Xpf.PropertyGrid
{
    /// <summary>
    /// A row: either a property of an object (Path = the property name) or an item of a list
    /// (Path = "[index]"). Rows whose value is an object or a list expand into child rows.
    /// </summary>
    public class RowData : INotifyPropertyChanged
    {
        private readonly PropertyGridControl m_owner;
        private readonly RowData m_parent;
        private readonly object m_source;
        private readonly PropertyDescriptor m_property;
        private readonly int m_index;
        private List<RowData> m_children;
        private bool m_isExpanded;
        private bool? m_collectionButtonsVisible;

        internal RowData(PropertyGridControl owner, RowData parent, object source, PropertyDescriptor property, int index)
        {
            m_owner = owner;
            m_parent = parent;
            m_source = source;
            m_property = property;
            m_index = index;

            Path = property != null ? property.Name : $"[{index}]";
            FullPath = parent == null ? Path : property != null ? parent.FullPath + "." + Path : parent.FullPath + Path;
            Header = property != null ? property.DisplayName : Path;
            CellTemplate = owner.PropertyDefinitions.FirstOrDefault(definition => definition.Type == property?.PropertyType)?.CellTemplate;

            if (property != null && source is INotifyPropertyChanged notifying)
            {
                PropertyChangedEventManager.AddHandler(notifying, Source_OnPropertyChanged, property.Name);
            }

            AddItemCommand = new DelegateCommand(AddItem, () => AreCollectionButtonsVisible);
            RemoveItemCommand = new DelegateCommand(RemoveItem, () => IsRemovable);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The property name, or "[index]" for a collection item.
        /// </summary>
        public string Path { get; }

        /// <summary>
        /// The paths from the top row down, e.g. "Items[0].Name".
        /// </summary>
        public string FullPath { get; }

        public string Header { get; }

        /// <summary>
        /// The value; setting it (from a CellTemplate's editor) validates and stores it.
        /// </summary>
        public object Value
        {
            get => m_property != null ? m_property.GetValue(m_source) : ((IList)m_source)[m_index];
            set => m_owner.Store(this, Value, value);
        }

        /// <summary>
        /// The row above, e.g. the object whose property this row is.
        /// </summary>
        public RowData Parent => m_parent;

        /// <summary>
        /// The CellTemplate of the PropertyDefinition for this property's type, or null.
        /// </summary>
        public DataTemplate CellTemplate { get; }

        /// <summary>
        /// The object the child rows edit: the row's value.
        /// </summary>
        public object EditableObject => Value;

        public bool IsReadOnly => m_property != null ? m_property.IsReadOnly : ((IList)m_source).IsReadOnly;

        /// <summary>
        /// True for values edited as text (strings, numbers, enums, dates...); the others expand.
        /// </summary>
        public bool IsTextEditable => !IsReadOnly && ValueConverter.CanConvertFrom(typeof(string)) && !IsExpandable;

        public bool IsExpandable
        {
            get
            {
                object value = Value;
                return value != null && CellTemplate == null && !(value is string) && !value.GetType().IsPrimitive && !value.GetType().IsEnum
                       && !(value is decimal) && !(value is DateTime) && !(value is Guid) && !(value is TimeSpan);
            }
        }

        /// <summary>
        /// The value as text; setting it converts the text, validates and stores it.
        /// </summary>
        public string EditValue
        {
            get => Value == null ? string.Empty : ValueConverter.ConvertToString(Value);
            set
            {
                object newValue = ValueConverter.ConvertFromString(value);
                m_owner.Store(this, Value, newValue);
            }
        }

        public IList<RowData> Children => m_children ?? (m_children = BuildChildren());

        public bool IsExpanded
        {
            get => m_isExpanded;
            set
            {
                if (value == m_isExpanded)
                {
                    return;
                }

                m_isExpanded = value;
                if (value)
                {
                    m_owner.RaiseCustomExpand(this);
                }
                OnPropertyChanged(nameof(IsExpanded));
            }
        }

        /// <summary>
        /// True for a collection row whose add and remove buttons are shown.
        /// </summary>
        public bool AreCollectionButtonsVisible
        {
            get
            {
                if (m_collectionButtonsVisible == null)
                {
                    m_collectionButtonsVisible = Value is IList list && !list.IsReadOnly && !list.IsFixedSize
                                                 && m_owner.RaiseCollectionButtonsVisibility(this, true);
                }
                return m_collectionButtonsVisible.Value;
            }
        }

        public bool IsRemovable => m_property == null && m_parent != null && m_parent.AreCollectionButtonsVisible;

        public ICommand AddItemCommand { get; }

        public ICommand RemoveItemCommand { get; }

        private Type ValueType => m_property != null ? m_property.PropertyType : Value?.GetType() ?? typeof(object);

        private TypeConverter ValueConverter => m_property != null ? m_property.Converter : TypeDescriptor.GetConverter(ValueType);

        internal void SetValue(object value)
        {
            if (m_property != null)
            {
                m_property.SetValue(m_source, value);
            }
            else
            {
                ((IList)m_source)[m_index] = value;
            }
            Refresh();
        }

        internal void Refresh()
        {
            m_children = null;
            m_collectionButtonsVisible = null;
            OnPropertyChanged(null);
        }

        private List<RowData> BuildChildren()
        {
            object value = Value;
            if (!IsExpandable)
            {
                return new List<RowData>();
            }

            if (value is IList list)
            {
                return Enumerable.Range(0, list.Count).Select(i => new RowData(m_owner, this, list, null, i)).ToList();
            }

            return TypeDescriptor.GetProperties(value).Cast<PropertyDescriptor>()
                .Where(property => property.IsBrowsable)
                .Select(property => new RowData(m_owner, this, value, property, -1))
                .ToList();
        }

        /// <summary>
        /// Adds a new item of the list's element type (which needs a parameterless constructor).
        /// </summary>
        private void AddItem()
        {
            IList list = (IList)Value;
            Type itemType = list.GetType().GetInterfaces().Concat(new[] { list.GetType() })
                                .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IList<>))
                                ?.GetGenericArguments()[0] ?? typeof(object);
            list.Add(itemType == typeof(string) ? string.Empty : Activator.CreateInstance(itemType));
            Refresh();
        }

        private void RemoveItem()
        {
            ((IList)m_source).RemoveAt(m_index);
            m_parent.Refresh();
        }

        private void Source_OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Refresh();
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
