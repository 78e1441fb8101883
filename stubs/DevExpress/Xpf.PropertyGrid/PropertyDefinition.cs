// Stand-in for DevExpress.Xpf.PropertyGrid (PropertyDefinition), written for this project: gives the
// rows of one property type of DynamicGuiEditor's editor their own cell editor.
using System;
using System.Windows;

namespace DevExpress.Xpf.PropertyGrid
{
    /// <summary>
    /// Rows of properties declared with Type show CellTemplate (its DataContext is the RowData)
    /// instead of the text editor, and do not expand.
    /// </summary>
    public class PropertyDefinition
    {
        public Type Type { get; set; }

        public DataTemplate CellTemplate { get; set; }
    }
}
