// Stand-in for DevExpress.Mvvm (IOpenFileDialogService, ISaveFileDialogService), written for this
// project: DynamicGuiEditor's MainViewModel opens and saves .dxml files through them.
namespace DevExpress.Mvvm
{
    /// <summary>
    /// A file the user picked in a file dialog.
    /// </summary>
    public interface IFileInfo
    {
        string GetFullName();
    }

    public interface IOpenFileDialogService
    {
        string Filter { get; set; }

        /// <summary>
        /// The picked file; set by a ShowDialog that returned true.
        /// </summary>
        IFileInfo File { get; }

        /// <summary>
        /// Shows the dialog; true when the user picked a file.
        /// </summary>
        bool ShowDialog();
    }

    public interface ISaveFileDialogService
    {
        string Filter { get; set; }

        string DefaultExt { get; set; }

        string DefaultFileName { get; set; }

        IFileInfo File { get; }

        bool ShowDialog();
    }
}
