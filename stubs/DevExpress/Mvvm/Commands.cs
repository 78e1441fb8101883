// Stand-in for DevExpress.Mvvm (DelegateCommand, DelegateCommand<T>, ICommand<T>), written for this
// project: the commands of DynamicGuiEditor's view models.
using System;
using System.Windows.Input;

namespace DevExpress.Mvvm
{
    public interface ICommand<T> : ICommand
    {
    }

    /// <summary>
    /// Runs an action; canExecute (when given) is asked again whenever WPF requeries commands.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action m_execute;
        private readonly Func<bool> m_canExecute;

        public DelegateCommand(Action execute)
            : this(execute, null)
        {
        }

        public DelegateCommand(Action execute, Func<bool> canExecute)
        {
            m_execute = execute;
            m_canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter)
        {
            return m_canExecute == null || m_canExecute();
        }

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                m_execute();
            }
        }
    }

    /// <summary>
    /// Runs an action with the command parameter cast to T (null gives default(T)).
    /// </summary>
    public class DelegateCommand<T> : ICommand<T>
    {
        private readonly Action<T> m_execute;

        public DelegateCommand(Action<T> execute)
        {
            m_execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            m_execute(parameter == null ? default(T) : (T)parameter);
        }
    }
}
