using System.Windows;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.Views
{
    /// <summary>
    /// What the panel's view model needs of its view: the pane group the tabs go in, the tab header
    /// templates and the selected items list.
    /// </summary>
    public interface IActionPanelControl
    {
        RadPaneGroup PaneGroup { get; }

        DataTemplate DefaultTabTemplate { get; }

        DataTemplate ClosableTabTemplate { get; }

        SelectedItemsControl SelectedItemsControl { get; }
    }
}
