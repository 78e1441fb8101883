// Stand-in for DevExpress.Mvvm.UI (OpenFileDialogService, SaveFileDialogService), written for this
// project: the file dialogs DynamicGuiEditor's view registers for MainViewModel, on Microsoft.Win32's dialogs.
using System.Windows;
using Microsoft.Win32;

namespace DevExpress.Mvvm.UI
{
    internal class DialogFileInfo : IFileInfo
    {
        private readonly string m_fullName;

        public DialogFileInfo(string fullName)
        {
            m_fullName = fullName;
        }

        public string GetFullName() => m_fullName;
    }

    /// <summary>
    /// Shows an open file dialog owned by the window of the element the service is attached to.
    /// </summary>
    public class OpenFileDialogService : ServiceBase, IOpenFileDialogService
    {
        public string Filter { get; set; }

        public IFileInfo File { get; private set; }

        public bool ShowDialog()
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = Filter ?? string.Empty };
            bool picked = FileDialogs.Show(dialog, AssociatedObject);
            File = picked ? new DialogFileInfo(dialog.FileName) : null;
            return picked;
        }
    }

    /// <summary>
    /// Shows a save file dialog (asking before overwriting) owned by the window of the element
    /// the service is attached to.
    /// </summary>
    public class SaveFileDialogService : ServiceBase, ISaveFileDialogService
    {
        public string Filter { get; set; }

        public string DefaultExt { get; set; }

        public string DefaultFileName { get; set; }

        public IFileInfo File { get; private set; }

        public bool ShowDialog()
        {
            SaveFileDialog dialog = new SaveFileDialog
            {
                Filter = Filter ?? string.Empty,
                DefaultExt = DefaultExt ?? string.Empty,
                FileName = DefaultFileName ?? string.Empty,
                OverwritePrompt = true,
            };
            bool picked = FileDialogs.Show(dialog, AssociatedObject);
            File = picked ? new DialogFileInfo(dialog.FileName) : null;
            return picked;
        }
    }

    internal static class FileDialogs
    {
        public static bool Show(CommonDialog dialog, DependencyObject associatedObject)
        {
            Window owner = associatedObject == null ? null : Window.GetWindow(associatedObject);
            return (owner != null ? dialog.ShowDialog(owner) : dialog.ShowDialog()) == true;
        }
    }
}
