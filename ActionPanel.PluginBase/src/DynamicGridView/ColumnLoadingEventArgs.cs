namespace ActionPanel.PluginBase.DynamicGridView
{
    /// <summary>
    /// Raised before the grid creates a column for Column. Setting Cancel leaves the column out.
    /// </summary>
    public class ColumnLoadingEventArgs : System.EventArgs
    {
        public ColumnLoadingEventArgs(DynamicColumn column)
        {
            Column = column;
        }

        public DynamicColumn Column { get; }

        public bool Cancel { get; set; }
    }
}
