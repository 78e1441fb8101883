using System.Windows;
using DynamicGuiEditor.ViewModels;

namespace DynamicGuiEditor.Views;

/// <summary>
/// Edits the connection string and queries (SettingsViewModel). Save writes Settings.json and
/// closes the dialog with DialogResult true, so MainViewModel reloads with the new settings.
/// </summary>
public partial class SettingsDialog : Window
{
    public SettingsDialog()
    {
        InitializeComponent();
    }

    private void SaveButton_OnClick(object sender, RoutedEventArgs e)
    {
        var viewModel = (SettingsViewModel)DataContext;
        viewModel.SaveCommand.Execute(null);

        // A failed save keeps HasChanges (and shows the error), so the dialog stays open.
        if (!viewModel.HasChanges)
        {
            DialogResult = true;
        }
    }
}
