namespace ActionPanel.GUI.Helpers
{
    /// <summary>
    /// Grid operations a view model asks of its view; GridViewService carries them out on the grid
    /// it is attached to.
    /// </summary>
    public interface IGridViewService
    {
        void ScrollIntoView(object item);

        void SetCountFunction(string caption);
    }
}
