// Stand-in for DevExpress.Mvvm.UI.Interactivity (Behavior, Interaction.Behaviors), written for this
// project: lets XAML attach services and EventToCommand to an element.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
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

        internal void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    /// <summary>
    /// The behaviors of one element; attaches each behavior added and detaches each removed.
    /// </summary>
    public class BehaviorCollection : FreezableCollection<Behavior>
    {
        private readonly List<Behavior> m_attached = new List<Behavior>();
        private DependencyObject m_associatedObject;

        public BehaviorCollection()
        {
            ((INotifyCollectionChanged)this).CollectionChanged += (sender, e) => Synchronize();
        }

        internal void Attach(DependencyObject associatedObject)
        {
            m_associatedObject = associatedObject;
            Synchronize();
        }

        private void Synchronize()
        {
            if (m_associatedObject == null)
            {
                return;
            }

            foreach (Behavior behavior in m_attached.Where(b => !Contains(b)).ToList())
            {
                behavior.Detach();
                m_attached.Remove(behavior);
            }

            foreach (Behavior behavior in this.Where(b => !m_attached.Contains(b)).ToList())
            {
                behavior.Attach(m_associatedObject);
                m_attached.Add(behavior);
            }
        }

        protected override Freezable CreateInstanceCore()
        {
            return new BehaviorCollection();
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
                behaviors = new BehaviorCollection();
                element.SetValue(BehaviorsInternalProperty, behaviors);
                behaviors.Attach(element);
            }
            return behaviors;
        }
    }
}
