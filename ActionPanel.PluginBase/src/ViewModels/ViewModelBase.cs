using System.ComponentModel;
using ActionPanel.PluginBase.Annotations;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.PluginBase.ViewModels
{
    /// <summary>
    /// Base of the view models: change notification, the translator of the view and the hooks a
    /// view calls when it is loaded or unloaded.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public ILanguageTranslater LanguageTranslater { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Without a name (null) every binding of the view model is refreshed.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual void OnLoaded()
        {
        }

        public virtual void OnUnloaded()
        {
        }
    }
}
