// Stand-in for DevExpress.Mvvm.UI (ServiceBase), written for this project: base of ActionPanel.GUI's
// GridViewService and of the file dialog services DynamicGuiEditor's view registers.
using System.Windows;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Mvvm.UI
{
    /// <summary>
    /// A service placed in an element's Interaction.Behaviors. It registers itself with the
    /// element's DataContext when that is a view model supporting services (and moves along when
    /// the DataContext changes), so the view model finds it through GetService.
    /// </summary>
    public abstract class ServiceBase : Behavior
    {
        protected override void OnAttached()
        {
            if (AssociatedObject is FrameworkElement element)
            {
                element.DataContextChanged += Element_OnDataContextChanged;
                Register(element.DataContext);
            }
        }

        private void Element_OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            Unregister(e.OldValue);
            Register(e.NewValue);
        }

        private void Register(object dataContext)
        {
            (dataContext as ISupportServices)?.ServiceContainer.RegisterService(this);
        }

        private void Unregister(object dataContext)
        {
            (dataContext as ISupportServices)?.ServiceContainer.UnregisterService(this);
        }
    }
}
