namespace ActionPanel.PluginBase.DynamicGridView
{
    /// <summary>
    /// Formats a grid can be exported to.
    /// </summary>
    public enum ExportTypes
    {
        Csv,
        Excel,
        Html,
        Text,
        Excel_Xlsx,
        Pdf
    }
}
