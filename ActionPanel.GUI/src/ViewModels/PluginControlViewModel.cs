using System.Collections.ObjectModel;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.ViewModels;

namespace ActionPanel.GUI.ViewModels
{
    /// <summary>
    /// View model of one plugin tab: the hosted plugin view, the shelf of items dropped on the tab
    /// and the tab's own status line. It holds no WPF types, so the view sets SelectedPluginControl
    /// as a plain object.
    /// </summary>
    public class PluginControlViewModel : ViewModelBase
    {
        private object m_selectedPluginControl;
        private string m_statusMessage;
        private FLibErrorLevels m_statusErrorLevel;

        public ObservableCollection<object> Shelf { get; } = new ObservableCollection<object>();

        public object SelectedPluginControl
        {
            get => m_selectedPluginControl;
            set
            {
                m_selectedPluginControl = value;
                OnPropertyChanged(nameof(SelectedPluginControl));
            }
        }

        public string StatusMessage
        {
            get => m_statusMessage;
            private set
            {
                m_statusMessage = value;
                OnPropertyChanged(nameof(StatusMessage));
            }
        }

        /// <summary>
        /// The view colours the status line by this level.
        /// </summary>
        public FLibErrorLevels StatusErrorLevel
        {
            get => m_statusErrorLevel;
            private set
            {
                m_statusErrorLevel = value;
                OnPropertyChanged(nameof(StatusErrorLevel));
            }
        }

        /// <summary>
        /// Shows a plugin's message in the tab's status line; the level is set first, so the line
        /// already has its colour when the text changes.
        /// </summary>
        public void SetStatusBar(string message, FLibErrorLevels errorLevel)
        {
            StatusErrorLevel = errorLevel;
            StatusMessage = message;
        }
    }
}
