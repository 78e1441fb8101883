using System;
using System.Windows.Input;
using ActionPanel.Common;
using ActionPanel.GUI.Views.Dialogs;
using ActionPanel.PluginBase.ViewModels;
using HasChangesTracker;

namespace ActionPanel.GUI.ViewModels
{
    /// <summary>
    /// The property grid edits a copy of the given item. Apply hands the original and the edited
    /// copy to the Applied handlers; a handler that sets Cancel gets the edits dropped.
    /// </summary>
    public class PropertyEditorViewModel : ViewModelBase
    {
        private ICloneableChangeObserverItem m_originalItem;
        private ICloneableChangeObserverItem m_item;

        public event EventHandler<PropertyEditorDialog.AppliedEventArgs> Applied;

        public ICommand ApplyCommand { get; }

        public PropertyEditorViewModel()
        {
            ApplyCommand = new RelayCommand(o => OnApply());
        }

        public ICloneableChangeObserverItem Item
        {
            get => m_item;
            set
            {
                m_originalItem = value;
                m_item = value?.Clone();
                OnPropertyChanged(nameof(Item));
            }
        }

        private void OnApply()
        {
            if (m_item == null)
                return;

            var args = new PropertyEditorDialog.AppliedEventArgs(m_originalItem, m_item);
            Applied?.Invoke(this, args);
            if (args.Cancel)
                Item = m_originalItem;
        }
    }
}
