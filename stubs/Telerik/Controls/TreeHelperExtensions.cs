// Stand-in for Telerik UI for WPF, written for this project: the visual tree helpers the parts
// call as extension methods (ParentOfType, GetVisualParent, FindChildByType).
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public static class TreeHelperExtensions
    {
        /// <summary>
        /// The nearest ancestor of type T, walking visual parents and, where an element has none
        /// (a window's content in its host, an element in a popup), its logical parent.
        /// </summary>
        public static T ParentOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            DependencyObject parent = GetParent(element);
            while (parent != null)
            {
                if (parent is T found)
                    return found;
                parent = GetParent(parent);
            }
            return null;
        }

        /// <summary>
        /// The nearest visual ancestor of type T, or null.
        /// </summary>
        public static T GetVisualParent<T>(this DependencyObject element) where T : DependencyObject
        {
            DependencyObject parent = element == null ? null : GetVisualParentOrNull(element);
            while (parent != null)
            {
                if (parent is T found)
                    return found;
                parent = GetVisualParentOrNull(parent);
            }
            return null;
        }

        /// <summary>
        /// The first descendant of type T in the visual tree, searched breadth first; null when the
        /// element has no template applied yet or no such child.
        /// </summary>
        public static T FindChildByType<T>(this DependencyObject element) where T : DependencyObject
        {
            if (element == null)
                return null;

            var queue = new Queue<DependencyObject>();
            queue.Enqueue(element);
            while (queue.Count > 0)
            {
                DependencyObject current = queue.Dequeue();
                if (!(current is Visual) && !(current is System.Windows.Media.Media3D.Visual3D))
                    continue;

                int count = VisualTreeHelper.GetChildrenCount(current);
                for (int i = 0; i < count; i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(current, i);
                    if (child is T found)
                        return found;
                    queue.Enqueue(child);
                }
            }
            return null;
        }

        internal static DependencyObject GetParent(DependencyObject element)
        {
            if (element == null)
                return null;
            return GetVisualParentOrNull(element) ?? LogicalTreeHelper.GetParent(element);
        }

        private static DependencyObject GetVisualParentOrNull(DependencyObject element)
        {
            if (element is Visual || element is System.Windows.Media.Media3D.Visual3D)
                return VisualTreeHelper.GetParent(element);
            if (element is FrameworkContentElement contentElement)
                return contentElement.Parent;
            return null;
        }
    }
}
