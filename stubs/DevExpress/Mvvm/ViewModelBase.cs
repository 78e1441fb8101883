// Stand-in for DevExpress.Mvvm (ViewModelBase and its service container), written for this
// project: base of DynamicGuiEditor's MainViewModel and SettingsViewModel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace DevExpress.Mvvm
{
    /// <summary>
    /// Implemented by view models that services (DevExpress.Mvvm.UI.ServiceBase) register with.
    /// </summary>
    public interface ISupportServices
    {
        ServiceContainer ServiceContainer { get; }
    }

    /// <summary>
    /// The services registered for one view model; the latest registered one wins.
    /// </summary>
    public class ServiceContainer
    {
        private readonly List<object> m_services = new List<object>();

        public void RegisterService(object service)
        {
            m_services.Remove(service);
            m_services.Add(service);
        }

        public void UnregisterService(object service)
        {
            m_services.Remove(service);
        }

        public T GetService<T>() where T : class
        {
            return m_services.OfType<T>().LastOrDefault();
        }
    }

    /// <summary>
    /// Change notification and service lookup for view models. The services are those the view
    /// attaches (Interaction.Behaviors) to an element whose DataContext is this view model.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged, ISupportServices
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public ServiceContainer ServiceContainer { get; } = new ServiceContainer();

        /// <summary>
        /// The registered service of the type, or null when the view registered none.
        /// </summary>
        protected T GetService<T>() where T : class
        {
            return ServiceContainer.GetService<T>();
        }

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises the change of the property the expression reads, e.g. () => Items.
        /// </summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> expression)
        {
            RaisePropertyChanged(((MemberExpression)expression.Body).Member.Name);
        }

        /// <summary>
        /// Stores the value and raises the change; returns false (and raises nothing) when the
        /// value equals the stored one.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }

            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }
    }
}
