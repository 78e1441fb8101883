namespace ActionPanel.GUI.ContextMenu
{
    /// <summary>
    /// An entry of a context menu built from data: the menu shows Text and stays open after a click
    /// when StaysOpenOnClick is set.
    /// </summary>
    public interface IContextMenuItem
    {
        string Text { get; set; }

        bool StaysOpenOnClick { get; set; }
    }
}
