using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ActionPanel.GUI.ContextMenu
{
    /// <summary>
    /// A checkable header menu entry for one grid column. Column holds the column it stands for,
    /// a DynamicColumn or a grid column. Checking raises Checked and unchecking raises Unchecked,
    /// only when the value really changes.
    /// </summary>
    public class ColumnContextMenuItem : IContextMenuItem, INotifyPropertyChanged
    {
        private bool m_isChecked;

        public event EventHandler Checked;
        public event EventHandler Unchecked;
        public event PropertyChangedEventHandler PropertyChanged;

        public string Text { get; set; }

        public bool StaysOpenOnClick { get; set; }

        public string UniqueName { get; set; }

        public object Column { get; set; }

        public bool IsChecked
        {
            get => m_isChecked;
            set
            {
                if (value == m_isChecked)
                    return;
                m_isChecked = value;
                OnPropertyChanged();
                if (value)
                    Checked?.Invoke(this, EventArgs.Empty);
                else
                    Unchecked?.Invoke(this, EventArgs.Empty);
            }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
