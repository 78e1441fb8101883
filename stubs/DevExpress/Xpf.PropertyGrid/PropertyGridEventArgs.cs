// Stand-in for DevExpress.Xpf.PropertyGrid (event args), written for this project: what the
// PropertyGridControl hands to DynamicGuiEditor's view model commands.
using System;

namespace DevExpress.Xpf.PropertyGrid
{
    /// <summary>
    /// A value the user typed, before it is stored; set IsValid to false (and ValidationException
    /// to the message) to reject it.
    /// </summary>
    public class ValidateCellEventArgs : EventArgs
    {
        public ValidateCellEventArgs(RowData row, object oldValue, object newValue)
        {
            Row = row;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public RowData Row { get; }

        public object OldValue { get; }

        public object NewValue { get; }

        public bool IsValid { get; set; } = true;

        public Exception ValidationException { get; set; }
    }

    /// <summary>
    /// A row being expanded; its Children are built.
    /// </summary>
    public class CustomExpandEventArgs : EventArgs
    {
        public CustomExpandEventArgs(RowData row)
        {
            Row = row;
        }

        public RowData Row { get; }
    }

    /// <summary>
    /// A collection row being shown; IsVisible decides whether it gets the add and remove
    /// buttons (true when the collection can grow).
    /// </summary>
    public class CollectionButtonsVisibilityEventArgs : EventArgs
    {
        public CollectionButtonsVisibilityEventArgs(RowData row, bool isVisible)
        {
            Row = row;
            IsVisible = isVisible;
        }

        public RowData Row { get; }

        public bool IsVisible { get; set; }
    }
}
