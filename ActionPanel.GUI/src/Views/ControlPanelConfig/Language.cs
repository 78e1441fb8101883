/*
 * Holds a key/value pair that tells bound views when either part changes. Each setter stores the
 * new value and raises PropertyChanged through one shared helper.
 */
using System.ComponentModel;

namespace ActionPanel.GUI.Views.ControlPanelConfig
{
    public class Language : INotifyPropertyChanged
    {
        private string m_key;
        private string m_value;

        public string Key
        {
            get => m_key;
            set
            {
                // Equal values return early, so assigning the same string again raises no change
                // event.
                if (value == m_key) return;
                m_key = value;
                OnPropertyChanged();
            }
        }

        public string Value
        {
            get => m_value;
            set
            {
                if (value == m_value) return;
                m_value = value;
                OnPropertyChanged();
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
