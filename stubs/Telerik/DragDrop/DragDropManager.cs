// Stand-in for Telerik UI for WPF, written for this project: DragDropManager and the drag payload
// helpers, built on WPF's own drag and drop.
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Telerik.Windows.DragDrop
{
    public delegate void DragInitializeEventHandler(object sender, DragInitializeEventArgs e);

    public delegate void DragDropCompletedEventHandler(object sender, DragDropCompletedEventArgs e);

    /// <summary>
    /// Raised on the element where a drag starts. A handler sets Data (and may set DragVisual,
    /// DragVisualOffset and AllowedEffects); without Data no drag happens.
    /// </summary>
    public class DragInitializeEventArgs : RadRoutedEventArgs
    {
        public DragInitializeEventArgs(RoutedEvent routedEvent, object source, Point relativeStartPoint)
            : base(routedEvent, source)
        {
            RelativeStartPoint = relativeStartPoint;
        }

        public object Data { get; set; }

        public object DragVisual { get; set; }

        public Point DragVisualOffset { get; set; }

        public Point RelativeStartPoint { get; }

        public DragDropEffects AllowedEffects { get; set; } = DragDropEffects.All;

        protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
        {
            if (genericHandler is DragInitializeEventHandler handler)
                handler(genericTarget, this);
            else
                base.InvokeEventHandler(genericHandler, genericTarget);
        }
    }

    public class DragDropCompletedEventArgs : RadRoutedEventArgs
    {
        public DragDropCompletedEventArgs(RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
        }

        protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
        {
            if (genericHandler is DragDropCompletedEventHandler handler)
                handler(genericTarget, this);
            else
                base.InvokeEventHandler(genericHandler, genericTarget);
        }
    }

    /// <summary>
    /// The element shown under the mouse while dragging.
    /// </summary>
    public class DragVisual : ContentControl
    {
    }

    /// <summary>
    /// Makes an element a drag source: once the left button is pressed on it and the mouse moves
    /// past the system drag distance, DragInitialize is raised on the element under the mouse and,
    /// when a handler gave data, WPF's drag and drop runs with it. The drag visual follows the
    /// mouse in a popup; GiveFeedback handlers run during the drag and DragDropCompleted after it.
    /// </summary>
    public static class DragDropManager
    {
        public static readonly RoutedEvent DragInitializeEvent = EventManager.RegisterRoutedEvent(
            "DragInitialize", RoutingStrategy.Bubble, typeof(DragInitializeEventHandler), typeof(DragDropManager));

        public static readonly RoutedEvent DragDropCompletedEvent = EventManager.RegisterRoutedEvent(
            "DragDropCompleted", RoutingStrategy.Bubble, typeof(DragDropCompletedEventHandler), typeof(DragDropManager));

        private static readonly DependencyProperty StartPointProperty = DependencyProperty.RegisterAttached(
            "StartPoint", typeof(Point?), typeof(DragDropManager), new PropertyMetadata(null));

        private static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDropManager), new PropertyMetadata(false));

        public static void AddDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler)
        {
            if (!(element is UIElement uiElement))
                return;

            uiElement.AddHandler(DragInitializeEvent, handler);
            if ((bool)uiElement.GetValue(IsDragSourceProperty))
                return;

            uiElement.SetValue(IsDragSourceProperty, true);
            uiElement.AddHandler(UIElement.PreviewMouseLeftButtonDownEvent, new MouseButtonEventHandler(OnPreviewMouseLeftButtonDown), true);
            uiElement.AddHandler(UIElement.PreviewMouseMoveEvent, new MouseEventHandler(OnPreviewMouseMove), true);
        }

        public static void AddGiveFeedbackHandler(DependencyObject element, GiveFeedbackEventHandler handler)
        {
            (element as UIElement)?.AddHandler(System.Windows.DragDrop.GiveFeedbackEvent, handler);
        }

        public static void AddDragDropCompletedHandler(DependencyObject element, DragDropCompletedEventHandler handler)
        {
            (element as UIElement)?.AddHandler(DragDropCompletedEvent, handler);
        }

        private static void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var element = (UIElement)sender;
            element.SetValue(StartPointProperty, e.GetPosition(element));
        }

        private static void OnPreviewMouseMove(object sender, MouseEventArgs e)
        {
            var element = (UIElement)sender;
            var start = (Point?)element.GetValue(StartPointProperty);
            if (start == null)
                return;
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                element.ClearValue(StartPointProperty);
                return;
            }

            Point position = e.GetPosition(element);
            if (Math.Abs(position.X - start.Value.X) < SystemParameters.MinimumHorizontalDragDistance &&
                Math.Abs(position.Y - start.Value.Y) < SystemParameters.MinimumVerticalDragDistance)
                return;

            element.ClearValue(StartPointProperty);
            var source = e.OriginalSource as UIElement ?? element;
            var args = new DragInitializeEventArgs(DragInitializeEvent, source, start.Value);
            source.RaiseEvent(args);
            if (args.Data == null)
                return;

            DoDrag(element, source, args);
        }

        private static void DoDrag(UIElement element, UIElement source, DragInitializeEventArgs args)
        {
            Popup popup = null;
            GiveFeedbackEventHandler follow = null;
            if (args.DragVisual is UIElement visual)
            {
                popup = new Popup
                {
                    Child = visual,
                    AllowsTransparency = true,
                    IsHitTestVisible = false,
                    Placement = PlacementMode.Absolute,
                    PlacementTarget = element
                };
                follow = (sender, e) => MovePopup(popup, args.DragVisualOffset);
                element.AddHandler(System.Windows.DragDrop.GiveFeedbackEvent, follow, true);
                MovePopup(popup, args.DragVisualOffset);
                popup.IsOpen = true;
            }

            try
            {
                System.Windows.DragDrop.DoDragDrop(source, args.Data, args.AllowedEffects);
            }
            finally
            {
                if (popup != null)
                {
                    element.RemoveHandler(System.Windows.DragDrop.GiveFeedbackEvent, follow);
                    popup.IsOpen = false;
                    popup.Child = null;
                }
            }

            source.RaiseEvent(new DragDropCompletedEventArgs(DragDropCompletedEvent, source));
        }

        private static void MovePopup(Popup popup, Point offset)
        {
            // During a drag WPF does not update mouse positions, so the screen position is asked
            // from the system.
            if (!GetCursorPos(out NativePoint point))
                return;

            var source = PresentationSource.FromVisual(popup.PlacementTarget);
            Point screen = new Point(point.X, point.Y);
            if (source?.CompositionTarget != null)
                screen = source.CompositionTarget.TransformFromDevice.Transform(screen);

            popup.HorizontalOffset = screen.X - offset.X;
            popup.VerticalOffset = screen.Y - offset.Y;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct NativePoint
        {
            public int X;
            public int Y;
        }

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool GetCursorPos(out NativePoint point);
    }

    public static class GiveFeedbackEventArgsExtensions
    {
        /// <summary>
        /// Shows the given cursor instead of the default drag cursors.
        /// </summary>
        public static void SetCursor(this GiveFeedbackEventArgs args, Cursor cursor)
        {
            args.UseDefaultCursors = false;
            Mouse.SetCursor(cursor);
        }
    }

    /// <summary>
    /// Builds and reads the data object a drag carries.
    /// </summary>
    public static class DragDropPayloadManager
    {
        /// <summary>
        /// A new, empty data object; data is added with SetData(format, value). The converter is not
        /// used.
        /// </summary>
        public static IDataObject GeneratePayload(object dataConverter)
        {
            return new DataObject();
        }

        /// <summary>
        /// The data stored under format in a data object, or null when there is none.
        /// </summary>
        public static object GetDataFromObject(object data, string format)
        {
            if (data is IDataObject dataObject && dataObject.GetDataPresent(format))
                return dataObject.GetData(format);
            return null;
        }
    }
}
