// Stand-in for DevExpress.Mvvm.Xpf (RowCellValidationArgs, ValidationErrorInfo, InitNewRowArgs),
// written for this project: what DevExpress.Xpf.Grid.GridControl hands to DynamicGuiEditor's grid commands.
namespace DevExpress.Mvvm.Xpf
{
    /// <summary>
    /// A cell edit about to be stored; a command sets Result to reject it.
    /// </summary>
    public class RowCellValidationArgs
    {
        public RowCellValidationArgs(object item, string fieldName, object oldValue, object newValue)
        {
            Item = item;
            FieldName = fieldName;
            OldValue = oldValue;
            NewValue = newValue;
        }

        /// <summary>
        /// The row's data object.
        /// </summary>
        public object Item { get; }

        /// <summary>
        /// The bound property of the cell's column.
        /// </summary>
        public string FieldName { get; }

        public object OldValue { get; }

        public object NewValue { get; }

        /// <summary>
        /// Null accepts the value; otherwise the error shown on the cell.
        /// </summary>
        public ValidationErrorInfo Result { get; set; }
    }

    public class ValidationErrorInfo
    {
        public ValidationErrorInfo(object errorContent)
        {
            ErrorContent = errorContent;
        }

        public object ErrorContent { get; }
    }

    /// <summary>
    /// A row the grid has just created for the user.
    /// </summary>
    public class InitNewRowArgs
    {
    }
}
