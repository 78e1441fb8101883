using System;
using System.Windows.Input;

namespace ActionPanel.Common
{
    /// <summary>
    /// A command that relays Execute and CanExecute to delegates.
    /// </summary>
    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> m_execute;
        private readonly Predicate<T> m_canExecute;

        public RelayCommand(Action<T> execute) : this(execute, null) { }

        public RelayCommand(Action<T> execute, Predicate<T> canExecute)
        {
            m_execute = execute;
            m_canExecute = canExecute;
        }

        /// <summary>
        /// Wraps a parameterless action. The command parameter is ignored on execute but still
        /// passed to canExecute.
        /// </summary>
        public RelayCommand(Action execute, Predicate<T> canExecute) : this(o => execute(), canExecute) { }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            // A null parameter becomes default(T). Any other value must be a T, or the cast throws
            // InvalidCastException. Without a predicate the command is always enabled.
            return m_canExecute == null || m_canExecute(parameter == null ? default(T) : (T)parameter);
        }

        public void Execute(object parameter)
        {
            m_execute(parameter == null ? default(T) : (T)parameter);
        }
    }
}
