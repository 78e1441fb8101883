/*
 * Fixes the generic command's parameter type to object, passing each constructor's execute and
 * optional canExecute delegates straight to the base.
 */
using System;

namespace ActionPanel.Common
{
    public class RelayCommand : RelayCommand<object>
    {
        public RelayCommand(Action<object> execute) : base(execute) { }
        public RelayCommand(Action<object> execute, Predicate<object> canExecute) : base(execute, canExecute) { }
        public RelayCommand(Action execute, Predicate<object> canExecute = null) : base(execute, canExecute) { }
    }
}
