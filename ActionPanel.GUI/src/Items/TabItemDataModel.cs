/*
 * Plain property bag describing one tab: title, tooltip, a special flag, and the plugin control
 * and action it carries. It raises no change notifications.
 */
using ActionPanel.GUI.Views;
using ActionPanel.Model.ActionManagement;

namespace ActionPanel.GUI.Items
{
    public class TabItemDataModel
    {
        public bool IsSpecial { get; set; }
        public string Title { get; set; }
        public string ToolTip { get; set; }
        public PluginControl PluginControl { get; set; }
        public Action ActionItem { get; set; }
    }
}
