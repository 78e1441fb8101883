using System.Collections.Generic;
using ActionPanel.GUI.ContextMenu;
using ActionPanel.GUI.ViewModels;
using ActionPanel.PluginBase.Enums;
using Xunit;

namespace ActionPanel.Tests
{
    /// <summary>
    /// ActionPanel.GUI under Mono: only its view models free of WPF types load here. DynamicGridViewModel
    /// (RadGridView field), SoftwareAllocationHelper.PreviewItem (BitmapImage),
    /// ControlPanelBaseViewModel (NewAssignmentDialog field) and every Action (ActionConfigBase
    /// holds a BitmapImage) do not, so their jobs are checked by the build and by reading.
    /// </summary>
    public class GuiTests
    {
        [Fact]
        public void PluginControlViewModel_SetStatusBar_ShowsMessageWithItsLevel()
        {
            var viewModel = new PluginControlViewModel();
            var changed = new List<string>();
            viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            viewModel.SetStatusBar("Ping failed", FLibErrorLevels.Error);

            Assert.Equal("Ping failed", viewModel.StatusMessage);
            Assert.Equal(FLibErrorLevels.Error, viewModel.StatusErrorLevel);
            Assert.Equal(new[] { "StatusErrorLevel", "StatusMessage" }, changed);
        }

        [Fact]
        public void ColumnContextMenuItem_RaisesCheckedAndUncheckedOnlyOnChange()
        {
            // DynamicGridViewModel sets IsChecked right after attaching its handlers; a hidden
            // column (false) must raise nothing, or it would be listed as invisible twice.
            var item = new ColumnContextMenuItem();
            var raised = new List<string>();
            item.Checked += (sender, e) => raised.Add("Checked");
            item.Unchecked += (sender, e) => raised.Add("Unchecked");

            item.IsChecked = false;
            item.IsChecked = true;
            item.IsChecked = true;
            item.IsChecked = false;

            Assert.Equal(new[] { "Checked", "Unchecked" }, raised);
        }
    }
}
