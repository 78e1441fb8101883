// Stand-in for Telerik UI for WPF, written for this project: RadTreeView and RadTreeViewItem,
// built on WPF's TreeView and TreeViewItem, with load on demand and item clicks.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A tree whose items may load their children on demand: while both the tree and an item have
    /// IsLoadOnDemandEnabled, selecting or expanding the item raises LoadOnDemand with the item as
    /// source (the handler fills the item and usually switches its flag off). A left click on an
    /// item raises ItemClick with the item as source.
    /// </summary>
    public class RadTreeView : TreeView
    {
        public static readonly DependencyProperty IsLoadOnDemandEnabledProperty = DependencyProperty.Register(
            nameof(IsLoadOnDemandEnabled), typeof(bool), typeof(RadTreeView), new PropertyMetadata(false));

        public static readonly RoutedEvent LoadOnDemandEvent = EventManager.RegisterRoutedEvent(
            nameof(LoadOnDemand), RoutingStrategy.Bubble, typeof(RadRoutedEventHandler), typeof(RadTreeView));

        public static readonly RoutedEvent ItemClickEvent = EventManager.RegisterRoutedEvent(
            nameof(ItemClick), RoutingStrategy.Bubble, typeof(RadRoutedEventHandler), typeof(RadTreeView));

        public bool IsLoadOnDemandEnabled
        {
            get => (bool)GetValue(IsLoadOnDemandEnabledProperty);
            set => SetValue(IsLoadOnDemandEnabledProperty, value);
        }

        public event RadRoutedEventHandler LoadOnDemand
        {
            add => AddHandler(LoadOnDemandEvent, value);
            remove => RemoveHandler(LoadOnDemandEvent, value);
        }

        public event RadRoutedEventHandler ItemClick
        {
            add => AddHandler(ItemClickEvent, value);
            remove => RemoveHandler(ItemClickEvent, value);
        }

        /// <summary>
        /// Selects the item reached by walking the headers named in path, separated by
        /// backslashes (leading backslashes are ignored, headers compared ignoring case), and
        /// expands the items on the way. Returns false when a part of the path is not found.
        /// </summary>
        public bool SelectItemByPath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return false;

            string[] parts = path.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            ItemCollection items = Items;
            RadTreeViewItem current = null;
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i];
                current = null;
                foreach (object item in items)
                {
                    if (item is RadTreeViewItem treeItem && string.Equals(treeItem.Header?.ToString(), part, StringComparison.OrdinalIgnoreCase))
                    {
                        current = treeItem;
                        break;
                    }
                }

                if (current == null)
                    return false;
                if (i < parts.Length - 1)
                    current.IsExpanded = true;
                items = current.Items;
            }

            if (current == null)
                return false;
            current.IsSelected = true;
            return true;
        }
    }

    /// <summary>
    /// A tree item with an optional image (DefaultImageSrc, an image URI or source) before its
    /// header.
    /// </summary>
    public class RadTreeViewItem : TreeViewItem
    {
        public static readonly DependencyProperty IsLoadOnDemandEnabledProperty = DependencyProperty.Register(
            nameof(IsLoadOnDemandEnabled), typeof(bool), typeof(RadTreeViewItem), new PropertyMetadata(false));

        public static readonly DependencyProperty DefaultImageSrcProperty = DependencyProperty.Register(
            nameof(DefaultImageSrc), typeof(object), typeof(RadTreeViewItem), new PropertyMetadata(null));

        private static DataTemplate s_headerTemplate;

        public RadTreeViewItem()
        {
            HeaderTemplate = s_headerTemplate ?? (s_headerTemplate = CreateHeaderTemplate());
        }

        public bool IsLoadOnDemandEnabled
        {
            get => (bool)GetValue(IsLoadOnDemandEnabledProperty);
            set => SetValue(IsLoadOnDemandEnabledProperty, value);
        }

        public object DefaultImageSrc
        {
            get => GetValue(DefaultImageSrcProperty);
            set => SetValue(DefaultImageSrcProperty, value);
        }

        protected override void OnSelected(RoutedEventArgs e)
        {
            base.OnSelected(e);
            if (ReferenceEquals(e.OriginalSource, this))
                LoadOnDemandIfEnabled();
        }

        protected override void OnExpanded(RoutedEventArgs e)
        {
            base.OnExpanded(e);
            if (ReferenceEquals(e.OriginalSource, this))
                LoadOnDemandIfEnabled();
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (e.Handled)
                return;

            // Marked handled so the parent items the event bubbles through do not report a click
            // of their own.
            e.Handled = true;
            RaiseEvent(new RadRoutedEventArgs(RadTreeView.ItemClickEvent, this));
        }

        private void LoadOnDemandIfEnabled()
        {
            RadTreeView tree = this.ParentOfType<RadTreeView>();
            if (IsLoadOnDemandEnabled && tree != null && tree.IsLoadOnDemandEnabled)
                RaiseEvent(new RadRoutedEventArgs(RadTreeView.LoadOnDemandEvent, this));
        }

        private static DataTemplate CreateHeaderTemplate()
        {
            var image = new FrameworkElementFactory(typeof(Image));
            image.SetValue(FrameworkElement.WidthProperty, 16.0);
            image.SetValue(FrameworkElement.HeightProperty, 16.0);
            image.SetValue(FrameworkElement.MarginProperty, new Thickness(0, 0, 4, 0));
            image.SetBinding(Image.SourceProperty, new Binding(nameof(DefaultImageSrc))
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(RadTreeViewItem), 1)
            });

            var text = new FrameworkElementFactory(typeof(ContentPresenter));
            text.SetBinding(ContentPresenter.ContentProperty, new Binding());

            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            panel.AppendChild(image);
            panel.AppendChild(text);

            return new DataTemplate { VisualTree = panel };
        }
    }
}
