/*
 * Adds a validation pattern and an input mask to a view item.
 */
namespace DevLib.Controls {
    public interface IDxmlTextBox : IDxmlViewItem {
        string ValidationRegex { get; set; }

        string Mask { get; set; }
    }
}
