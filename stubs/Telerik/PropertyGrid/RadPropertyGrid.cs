// Stand-in for Telerik UI for WPF, written for this project: RadPropertyGrid, which lists the
// properties of an item with an editor for each, grouped by category.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Shows Item's browsable properties when AutoGeneratePropertyDefinitions is true. Each
    /// definition is offered to AutoGeneratingPropertyDefinition first, where a handler may rename,
    /// regroup or give it an EditorTemplate (shown with the item as its content).
    /// Without a template a property gets a check box (bool), a combo box (enum) or a text box,
    /// bound two-way unless the property is read-only.
    /// </summary>
    public class RadPropertyGrid : Control
    {
        public static readonly DependencyProperty ItemProperty = DependencyProperty.Register(
            nameof(Item), typeof(object), typeof(RadPropertyGrid), new PropertyMetadata(null, (d, e) => ((RadPropertyGrid)d).Rebuild()));

        public static readonly DependencyProperty AutoGeneratePropertyDefinitionsProperty = DependencyProperty.Register(
            nameof(AutoGeneratePropertyDefinitions), typeof(bool), typeof(RadPropertyGrid), new PropertyMetadata(true, (d, e) => ((RadPropertyGrid)d).Rebuild()));

        private readonly Grid m_panel = new Grid();

        public RadPropertyGrid()
        {
            m_panel.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            m_panel.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var scrollViewer = new FrameworkElementFactory(typeof(ScrollViewer), "PART_ScrollViewer");
            scrollViewer.SetValue(ScrollViewer.VerticalScrollBarVisibilityProperty, ScrollBarVisibility.Auto);
            scrollViewer.SetValue(ScrollViewer.HorizontalScrollBarVisibilityProperty, ScrollBarVisibility.Disabled);
            Template = new ControlTemplate(typeof(RadPropertyGrid)) { VisualTree = scrollViewer };
        }

        public object Item
        {
            get => GetValue(ItemProperty);
            set => SetValue(ItemProperty, value);
        }

        public bool AutoGeneratePropertyDefinitions
        {
            get => (bool)GetValue(AutoGeneratePropertyDefinitionsProperty);
            set => SetValue(AutoGeneratePropertyDefinitionsProperty, value);
        }

        public event EventHandler<AutoGeneratingPropertyDefinitionEventArgs> AutoGeneratingPropertyDefinition;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (GetTemplateChild("PART_ScrollViewer") is ScrollViewer scrollViewer)
                scrollViewer.Content = m_panel;
        }

        private void Rebuild()
        {
            m_panel.Children.Clear();
            m_panel.RowDefinitions.Clear();

            object item = Item;
            // With AutoGeneratePropertyDefinitions false this stub shows nothing, unlike Telerik,
            // which then shows the PropertyDefinitions added by hand.
            if (item == null || !AutoGeneratePropertyDefinitions)
                return;

            var definitions = new List<PropertyDefinition>();
            foreach (PropertyDescriptor descriptor in TypeDescriptor.GetProperties(item))
            {
                if (!descriptor.IsBrowsable)
                    continue;

                var definition = new PropertyDefinition
                {
                    DisplayName = descriptor.DisplayName,
                    GroupName = descriptor.Category,
                    IsReadOnly = descriptor.IsReadOnly,
                    SourceProperty = new ItemPropertyInfo(descriptor.Name, descriptor.PropertyType, descriptor)
                };

                AutoGeneratingPropertyDefinition?.Invoke(this, new AutoGeneratingPropertyDefinitionEventArgs(definition));
                definitions.Add(definition);
            }

            foreach (IGrouping<string, PropertyDefinition> group in definitions.GroupBy(d => d.GroupName ?? string.Empty))
            {
                if (!string.IsNullOrEmpty(group.Key))
                {
                    var header = new TextBlock { Text = group.Key, FontWeight = FontWeights.Bold, Margin = new Thickness(2, 6, 2, 2) };
                    AddRow(header, null);
                }

                foreach (PropertyDefinition definition in group)
                {
                    var label = new TextBlock
                    {
                        Text = definition.DisplayName,
                        Margin = new Thickness(8, 2, 6, 2),
                        VerticalAlignment = VerticalAlignment.Center
                    };
                    AddRow(label, CreateEditor(definition, item));
                }
            }
        }

        private void AddRow(FrameworkElement label, FrameworkElement editor)
        {
            int row = m_panel.RowDefinitions.Count;
            m_panel.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            Grid.SetRow(label, row);
            Grid.SetColumn(label, 0);
            if (editor == null)
                Grid.SetColumnSpan(label, 2);
            m_panel.Children.Add(label);

            if (editor == null)
                return;
            editor.Margin = new Thickness(2);
            Grid.SetRow(editor, row);
            Grid.SetColumn(editor, 1);
            m_panel.Children.Add(editor);
        }

        private static FrameworkElement CreateEditor(PropertyDefinition definition, object item)
        {
            if (definition.EditorTemplate != null)
                return new ContentControl { Content = item, ContentTemplate = definition.EditorTemplate };

            Type type = definition.SourceProperty.PropertyType;
            var binding = new Binding(definition.SourceProperty.Name)
            {
                Source = item,
                Mode = definition.IsReadOnly ? BindingMode.OneWay : BindingMode.TwoWay
            };

            if (type == typeof(bool) || type == typeof(bool?))
            {
                var checkBox = new CheckBox { IsEnabled = !definition.IsReadOnly };
                checkBox.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, binding);
                return checkBox;
            }

            if (type.IsEnum)
            {
                var comboBox = new ComboBox { ItemsSource = Enum.GetValues(type), IsEnabled = !definition.IsReadOnly };
                comboBox.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedItemProperty, binding);
                return comboBox;
            }

            var textBox = new TextBox { IsReadOnly = definition.IsReadOnly };
            binding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
            textBox.SetBinding(TextBox.TextProperty, binding);
            return textBox;
        }
    }
}

namespace Telerik.Windows.Controls.Data.PropertyGrid
{
    /// <summary>
    /// One property shown by RadPropertyGrid.
    /// </summary>
    public class PropertyDefinition
    {
        public string DisplayName { get; set; }

        public string GroupName { get; set; }

        public bool IsReadOnly { get; set; }

        public ItemPropertyInfo SourceProperty { get; set; }

        public DataTemplate EditorTemplate { get; set; }
    }

    public class AutoGeneratingPropertyDefinitionEventArgs : EventArgs
    {
        public AutoGeneratingPropertyDefinitionEventArgs(PropertyDefinition propertyDefinition)
        {
            PropertyDefinition = propertyDefinition;
        }

        public PropertyDefinition PropertyDefinition { get; }
    }
}
