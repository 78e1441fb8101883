using System.Windows;

namespace DynamicGuiEditor;

/// <summary>
/// The Dynamic GUI Editor program: opens MainWindow (StartupUri).
/// </summary>
public partial class App : Application
{
}
