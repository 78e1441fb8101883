// Stand-in for DevExpress.Mvvm.UI.Interactivity (Behavior, Interaction.Behaviors), written for this
// project: lets XAML attach services and EventToCommand to an element.
using System;
using System.Collections.Specialized;
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity
{
    /// <summary>
    /// Something attached to one element. Being a Freezable inside the element's behavior
    /// collection, it takes part in bindings with the element's DataContext.
    /// </summary>
    public abstract class Behavior : Freezable
    {
        public DependencyObject AssociatedObject { get; private set; }

        internal void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = associatedObject;
            OnAttached();
        }

        protected virtual void OnAttached()
        {
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    /// <summary>
    /// The behaviors of one element (filled from XAML, never emptied); attaches each behavior
    /// added.
    /// </summary>
    public class BehaviorCollection : FreezableCollection<Behavior>
    {
        internal BehaviorCollection(DependencyObject associatedObject)
        {
            ((INotifyCollectionChanged)this).CollectionChanged += (sender, e) =>
            {
                foreach (Behavior behavior in e.NewItems ?? new Behavior[0])
                {
                    behavior.Attach(associatedObject);
                }
            };
        }
    }

    /// <summary>
    /// The attached Behaviors collection: &lt;dxmvvm:Interaction.Behaviors&gt; in XAML.
    /// </summary>
    public static class Interaction
    {
        // Registered under another name, so XAML goes through GetBehaviors (which creates the
        // collection) and never replaces it.
        private static readonly DependencyProperty BehaviorsInternalProperty =
            DependencyProperty.RegisterAttached("BehaviorsInternal", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

        public static BehaviorCollection GetBehaviors(DependencyObject element)
        {
            BehaviorCollection behaviors = (BehaviorCollection)element.GetValue(BehaviorsInternalProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection(element);
                element.SetValue(BehaviorsInternalProperty, behaviors);
            }
            return behaviors;
        }
    }
}
