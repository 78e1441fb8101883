using System.Windows;

namespace DynamicGuiEditor;

/// <summary>
/// The editor's window; all of its work is bound to ViewModels.MainViewModel.
/// </summary>
public partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
    }
}
