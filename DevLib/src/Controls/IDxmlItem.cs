/*
 * Declares a control item with a name, display name, value, and default and empty flags.
 */
namespace DevLib.Controls {
    public interface IDxmlItem : IDxmlViewItem {
        string Name { get; set; }

        string FriendlyName { get; set; }

        string Value { get; set; }

        bool IsDefault { get; set; }

        bool IsEmpty { get; set; }
    }
}
