// Stand-in for DevExpress.Xpf.Grid (GridControl, ShowingEditorEventArgs), written for this project:
// the grid of DynamicGuiEditor's editor, built on WPF's DataGrid.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using DevExpress.Mvvm.Xpf;

namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// A cell editor about to open; Cancel keeps the cell read-only.
    /// </summary>
    public class ShowingEditorEventArgs : EventArgs
    {
        public ShowingEditorEventArgs(object row)
        {
            Row = row;
        }

        /// <summary>
        /// The row's data object.
        /// </summary>
        public object Row { get; }

        public bool Cancel { get; set; }
    }

    /// <summary>
    /// A DataGrid that asks before opening a cell editor (ShowingEditor), lets a command validate
    /// each committed cell value (ValidateRowCellCommand, with RowCellValidationArgs) and tells
    /// a command about rows the user adds (InitNewRowCommand, with InitNewRowArgs).
    /// </summary>
    public class GridControl : DataGrid
    {
        public static readonly DependencyProperty ValidateRowCellCommandProperty =
            DependencyProperty.Register(nameof(ValidateRowCellCommand), typeof(ICommand), typeof(GridControl), new PropertyMetadata(null));

        public static readonly DependencyProperty InitNewRowCommandProperty =
            DependencyProperty.Register(nameof(InitNewRowCommand), typeof(ICommand), typeof(GridControl), new PropertyMetadata(null));

        public event EventHandler<ShowingEditorEventArgs> ShowingEditor;

        public ICommand ValidateRowCellCommand
        {
            get => (ICommand)GetValue(ValidateRowCellCommandProperty);
            set => SetValue(ValidateRowCellCommandProperty, value);
        }

        public ICommand InitNewRowCommand
        {
            get => (ICommand)GetValue(InitNewRowCommandProperty);
            set => SetValue(InitNewRowCommandProperty, value);
        }

        protected override void OnBeginningEdit(DataGridBeginningEditEventArgs e)
        {
            ShowingEditorEventArgs args = new ShowingEditorEventArgs(e.Row.Item);
            ShowingEditor?.Invoke(this, args);
            if (args.Cancel)
            {
                e.Cancel = true;
            }
            base.OnBeginningEdit(e);
        }

        protected override void OnInitializingNewItem(InitializingNewItemEventArgs e)
        {
            base.OnInitializingNewItem(e);
            Run(InitNewRowCommand, new InitNewRowArgs());
        }

        protected override void OnCellEditEnding(DataGridCellEditEndingEventArgs e)
        {
            base.OnCellEditEnding(e);

            string fieldName = FieldName(e.Column);
            if (e.Cancel || e.EditAction != DataGridEditAction.Commit || fieldName == null || ValidateRowCellCommand == null)
            {
                return;
            }

            BindingExpressionBase editBinding = EditBinding(e.EditingElement, out object newValue);
            object oldValue = ReadValue(e.Row.Item, fieldName);

            RowCellValidationArgs args = new RowCellValidationArgs(e.Row.Item, fieldName, oldValue, newValue);
            Run(ValidateRowCellCommand, args);

            if (args.Result != null)
            {
                // The cell stays in edit mode with the error on its editor.
                e.Cancel = true;
                if (editBinding != null)
                {
                    Validation.MarkInvalid(editBinding, new ValidationError(new ExceptionValidationRule(), editBinding, args.Result.ErrorContent, null));
                }
                e.EditingElement.ToolTip = args.Result.ErrorContent;
            }
        }

        private static void Run(ICommand command, object parameter)
        {
            if (command != null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }

        /// <summary>
        /// The property a column is bound to, or null for columns without a simple binding.
        /// </summary>
        private static string FieldName(DataGridColumn column)
        {
            return ((column as DataGridBoundColumn)?.Binding as Binding)?.Path?.Path
                   ?? ((column as DataGridComboBoxColumn)?.SelectedItemBinding as Binding)?.Path?.Path
                   ?? column?.SortMemberPath;
        }

        /// <summary>
        /// The value the editor holds and the binding that writes it back.
        /// </summary>
        private static BindingExpressionBase EditBinding(FrameworkElement editingElement, out object value)
        {
            switch (editingElement)
            {
                case TextBox textBox:
                    value = textBox.Text;
                    return BindingOperations.GetBindingExpressionBase(textBox, TextBox.TextProperty);
                case CheckBox checkBox:
                    value = checkBox.IsChecked;
                    return BindingOperations.GetBindingExpressionBase(checkBox, ToggleButton.IsCheckedProperty);
                case ComboBox comboBox:
                    value = comboBox.SelectedItem;
                    return BindingOperations.GetBindingExpressionBase(comboBox, Selector.SelectedItemProperty);
                default:
                    value = null;
                    return null;
            }
        }

        private static object ReadValue(object item, string path)
        {
            object value = item;
            foreach (string name in path.Split('.'))
            {
                PropertyInfo property = value?.GetType().GetProperty(name);
                value = property?.GetValue(value, null);
            }
            return value;
        }
    }
}
