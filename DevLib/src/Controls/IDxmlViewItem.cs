/*
 * Base contract for view items; it exposes only whether items exist.
 */
namespace DevLib.Controls {
    public interface IDxmlViewItem {
        bool HasItems { get; }
    }
}
