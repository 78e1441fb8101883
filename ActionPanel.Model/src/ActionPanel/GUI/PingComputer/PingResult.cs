/*
 * Holds one computer's ping outcome for data binding: the constructor turns an integer error code
 * into its PingErrorCodes description, and each property raises PropertyChanged only when its
 * value actually changes.
 */
using System.ComponentModel;
using ActionPanel.GUI.ComputerListEditor;
using FuncLib;
using ActionPanel.PluginBase.Enums;

namespace ActionPanel.GUI.PingComputer
{
    public class PingResult: INotifyPropertyChanged
    {
        private ComputerListItem m_computer;
        private string m_result;

        public PingResult(ComputerListItem computer, int errorCode)
        {
            Result = FLibEnums.GetEnumDescription((PingErrorCodes)errorCode);
            Computer = computer;
        }

        public ComputerListItem Computer
        {
            get => m_computer;
            set
            {
                // Compares by reference, so a different item with equal contents still raises the
                // event.
                if (ReferenceEquals(value, m_computer))
                {
                    return;
                }
                m_computer = value;
                OnPropertyChanged("Computer");
            }
        }
		public string Result
        {
            get => m_result;
            set
            {
                // Compares string values, so assigning identical text raises nothing.
                if (value == m_result)
                {
                    return;
                }
                m_result = value;
                OnPropertyChanged("Result");
            }
        }

		public override string ToString()
        {
            // For a computer named PC1, a null Result gives "PC1"; otherwise it gives "PC1 | "
            // plus the description.
            if (Result == null)
            {
                return Computer.Name;
            }
            return Computer.Name + " | " + Result;
		}

		public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so it cannot turn null between the check and
            // the call.
            var ev = PropertyChanged;
            ev?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
	}
}
