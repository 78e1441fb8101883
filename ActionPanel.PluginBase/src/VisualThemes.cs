namespace ActionPanel.PluginBase
{
    /// <summary>
    /// The numeric values are fixed explicitly, so keep them stable if they are stored as numbers.
    /// </summary>
    public enum VisualThemes
    {
        OFFICE_BLUE = 0,
        OFFICE_SILVER = 1,
        OFFICE_BLACK = 2,
        VISTA = 3,
        WINDOWS7 = 4,
        WINDOWS8 = 5,
        SUMMER = 6,
        EXPRESSION_DARK = 7,
        TRANSPARENT = 8
    }
}
