// Stand-in for the HasChangesTracker library, written for this project: only the two interfaces
// that ActionPanel.GUI's PropertyEditorDialog uses as types.
namespace HasChangesTracker
{
    /// <summary>
    /// An item whose changes are watched.
    /// </summary>
    public interface IChangeObserverItem
    {
    }

    /// <summary>
    /// A watched item that can be copied, so an editor can work on the copy and hand back both
    /// the old and the new item.
    /// </summary>
    public interface ICloneableChangeObserverItem : IChangeObserverItem
    {
        ICloneableChangeObserverItem Clone();
    }
}
