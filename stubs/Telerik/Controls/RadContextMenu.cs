// Stand-in for Telerik UI for WPF, written for this project: RadContextMenu and RadMenuItem, built
// on WPF's ContextMenu and MenuItem.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A context menu whose items are RadMenuItems. It remembers the element that was under the
    /// mouse on its target when it opened (GetClickedElement), and is attached to an element with
    /// the ContextMenu attached property.
    /// </summary>
    public class RadContextMenu : ContextMenu
    {
        public static readonly DependencyProperty ContextMenuProperty = DependencyProperty.RegisterAttached(
            "ContextMenu", typeof(RadContextMenu), typeof(RadContextMenu),
            new PropertyMetadata(null, OnContextMenuChanged));

        private DependencyObject m_clickedElement;

        public static RadContextMenu GetContextMenu(DependencyObject element)
        {
            return (RadContextMenu)element.GetValue(ContextMenuProperty);
        }

        public static void SetContextMenu(DependencyObject element, RadContextMenu value)
        {
            element.SetValue(ContextMenuProperty, value);
        }

        private static void OnContextMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is FrameworkElement element)
                element.ContextMenu = e.NewValue as RadContextMenu;
            else if (d is FrameworkContentElement contentElement)
                contentElement.ContextMenu = e.NewValue as RadContextMenu;
        }

        /// <summary>
        /// The element of type T at or above the point of the target that was clicked to open the
        /// menu, or null.
        /// </summary>
        public T GetClickedElement<T>() where T : DependencyObject
        {
            DependencyObject element = m_clickedElement;
            while (element != null)
            {
                if (element is T found)
                    return found;
                element = TreeHelperExtensions.GetParent(element);
            }
            return null;
        }

        protected override void OnOpened(RoutedEventArgs e)
        {
            m_clickedElement = null;
            if (PlacementTarget is UIElement target)
            {
                HitTestResult hit = VisualTreeHelper.HitTest(target, Mouse.GetPosition(target));
                m_clickedElement = hit?.VisualHit ?? target;
            }
            base.OnOpened(e);
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadMenuItem();
        }
    }

    /// <summary>
    /// A menu item whose Click is a RadRoutedEventHandler (raised after WPF's own click handling).
    /// With IsSeparator it is drawn as a separator line.
    /// </summary>
    public class RadMenuItem : MenuItem
    {
        public static new readonly RoutedEvent ClickEvent = EventManager.RegisterRoutedEvent(
            "Click", RoutingStrategy.Bubble, typeof(RadRoutedEventHandler), typeof(RadMenuItem));

        public static readonly DependencyProperty IsSeparatorProperty = DependencyProperty.Register(
            nameof(IsSeparator), typeof(bool), typeof(RadMenuItem), new PropertyMetadata(false, OnIsSeparatorChanged));

        private static ControlTemplate s_separatorTemplate;

        public new event RadRoutedEventHandler Click
        {
            add => AddHandler(ClickEvent, value);
            remove => RemoveHandler(ClickEvent, value);
        }

        public bool IsSeparator
        {
            get => (bool)GetValue(IsSeparatorProperty);
            set => SetValue(IsSeparatorProperty, value);
        }

        protected override void OnClick()
        {
            base.OnClick();
            RaiseEvent(new RadRoutedEventArgs(ClickEvent, this));
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadMenuItem();
        }

        private static void OnIsSeparatorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = (RadMenuItem)d;
            if ((bool)e.NewValue)
            {
                s_separatorTemplate = s_separatorTemplate ?? new ControlTemplate(typeof(RadMenuItem))
                {
                    VisualTree = new FrameworkElementFactory(typeof(Separator))
                };
                item.Template = s_separatorTemplate;
                item.IsHitTestVisible = false;
            }
            else
            {
                item.ClearValue(TemplateProperty);
                item.ClearValue(IsHitTestVisibleProperty);
            }
        }
    }
}
