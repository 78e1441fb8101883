namespace ActionPanel.GUI.Views.ContextTool
{
    /// <summary>
    /// What the context tool does after an item was added: None keeps it open for more additions,
    /// Close closes it.
    /// </summary>
    public enum ItemAddBehavior
    {
        None,
        Close
    }
}
