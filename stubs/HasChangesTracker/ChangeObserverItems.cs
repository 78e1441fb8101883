// Stand-in for the HasChangesTracker library, written for this project: only the two interfaces
// that 003's PropertyEditorDialog uses as types.
using System.ComponentModel;

namespace HasChangesTracker
{
    /// <summary>
    /// An item whose property changes are watched; HasChanges is true once any of them changed.
    /// </summary>
    public interface IChangeObserverItem : INotifyPropertyChanged
    {
        bool HasChanges { get; }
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
