using ActionPanel.PluginBase.DynamicGridView;
using ActionPanel.PluginBase.Interfaces;

namespace ActionPanel.PluginBase.Items
{
    /// <summary>
    /// A user row of the grid, identified by its ResourceID.
    /// </summary>
    public interface IUserItem : IResourceItem, IDynamicGridViewItem
    {
    }
}
