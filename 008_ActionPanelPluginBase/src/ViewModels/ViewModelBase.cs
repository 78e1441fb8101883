using System.ComponentModel;
using System.Runtime.CompilerServices;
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
        /// CallerMemberName supplies the property name when a setter calls this without an argument.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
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
