/*
 * Edits an XML configuration file. Every "setting" element is loaded into the config control's
 * setting list, edits set HasChanges, and saving writes the list back as a new "configuration"
 * document. The file comes from the first command-line argument or from the open dialog. FileName
 * is where the next save goes, and m_loadedFileName keeps the last file that was read or written,
 * so a failed load can fall back to it. Save-as changes FileName and then runs the same path as
 * Apply.
 */
using System.Runtime.CompilerServices;
using ActionPanel.AppConfigControl;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Xml.Linq;
using AppConfigEditor.Properties;

namespace AppConfigEditor;

/// <summary>
///     Interaction logic for MainWindow.xaml
/// </summary>
public partial class MainWindow : INotifyPropertyChanged
{
    /// <summary>
    /// Index 0 holds the program path, so a file passed on the command line sits at index 1.
    /// </summary>
    private          string[]             m_args;
    private          string?              m_fileName;
    private          XDocument?           m_xDocument;
    private readonly OpenFileDialog       m_openFileDialog;
    private          SaveFileDialog?      m_saveFileDialog;
    private          bool                 m_hasChanges;
    /// <summary>
    /// This is the last path that was parsed or saved without error. It is used to restore FileName
    /// after a failed parse.
    /// </summary>
    private          string?              m_loadedFileName;

    public string? FileName
    {
        get => m_fileName;
        private set
        {
            m_fileName = value;
            this.OnPropertyChanged();
        }
    }

    public bool HasChanges
    {
        get => m_hasChanges;
        set
        {
            m_hasChanges = value;
            this.OnPropertyChanged();
        }
    }

    public MainWindow()
    {
        this.InitializeComponent();
        this.DataContext = this;

        m_args = Environment.GetCommandLineArgs();

        m_openFileDialog = new OpenFileDialog
        {
            Title = "Please select a configuration file.",
            FileName = "AppConfig.xml",
            InitialDirectory = Directory.GetCurrentDirectory(),
            Filter = "XML files (*.xml)|*.xml|All files|*.*"
        };

        // A relative setting value is resolved against the current directory. If no file is found,
        // the encryptor button is hidden.
        if (!File.Exists(Settings.Default.PasswordEncryptorFileName))
        {
            this.btnOpenPasswordEncryptor.Visibility = Visibility.Collapsed;
        }

        // Launching with just the program path gives Length 1 and shows the open dialog. Launching
        // as "AppConfigEditor.exe config.xml" gives Length 2 and loads m_args[1] directly.
        if (m_args.Length < 2)
        {
            this.BtnOpen_OnClick(this, new RoutedEventArgs());
        }
        else
        {
            this.FileName = m_args[1];
            this.LoadFile();
        }
    }

    /// <summary>
    /// Shows the busy indicator and parses the file on a thread-pool thread. After the await, it
    /// fills the setting list back on the UI thread. The inner catch handles parse failures, and
    /// the outer catch reports any other error, such as one from the dialog.
    /// </summary>
    private async void LoadFile()
    {
        this.tblLoading.Visibility = Visibility.Visible;
        this.BusyIndicator.IsBusy  = true;

        try
        {
            if (string.IsNullOrWhiteSpace(this.FileName))
            {
                if (!m_openFileDialog.ShowDialog().GetValueOrDefault(false))
                {
                    return;
                }
                else
                {
                    this.FileName = m_openFileDialog.FileName;
                }
            }

            try
            {
                // If parsing throws, the code jumps past the Clear, so the settings from the
                // previous file stay on screen.
                m_xDocument = await Task.Run(() => XDocument.Load(this.FileName));

                this.ConfigControl.ViewModel.SettingList.Clear();
                m_loadedFileName = this.FileName;

                // Descendants finds "setting" elements at any depth, not only as direct children
                // of the root.
                foreach (XElement xElement in m_xDocument.Descendants("setting"))
                {
                    this.ConfigControl.ViewModel.SettingList.Add(xElement.XElementToSetting());
                }

                // Any edit made in the control marks the window as having unsaved changes.
                this.ConfigControl.ViewModel.ControlSettingChanged += (sender, e) =>
                {
                    this.HasChanges = true;
                };
            }
            catch (Exception e)
            {
                MessageBox.Show($"Not a valid xml file: \r\n{e.Message}", "", MessageBoxButton.OK, MessageBoxImage.Error);
                // This points FileName back at the last good file. Without it, Apply would
                // overwrite the file that failed to parse with the old settings.
                this.FileName = m_loadedFileName;
            }


            // This runs after both success and failure. A failed first load leaves the list empty,
            // so the message appears then as well.
            if (this.ConfigControl.ViewModel.SettingList.Count == 0)
            {
                MessageBox.Show("No settings found!", "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        this.BusyIndicator.IsBusy  = false;
        this.tblLoading.Visibility = Visibility.Collapsed;
    }

    /// <summary>
    /// If the dialog is cancelled, the current file and its settings stay as they were.
    /// </summary>
    private void BtnOpen_OnClick(object sender, RoutedEventArgs routedEventArgs)
    {
        if (!m_openFileDialog.ShowDialog().GetValueOrDefault(false))
        {
            return;
        }

        this.FileName = m_openFileDialog.FileName;
        this.LoadFile();
    }

    private void BtnCancel_OnClick(object sender, RoutedEventArgs routedEventArgs)
    {
        Environment.Exit(0);
    }

    /// <summary>
    /// Builds a fresh document containing only the current settings, so nothing else from the
    /// loaded file is written back. An empty list writes nothing. HasChanges is cleared only after
    /// Save succeeds.
    /// </summary>
    private void BtnApply_OnClick(object sender, RoutedEventArgs routedEventArgs)
    {
        if (string.IsNullOrWhiteSpace(FileName))
        {
            return;
        }

        try
        {
            if (this.ConfigControl.ViewModel.SettingList.Count == 0)
            {
                return;
            }

            XDocument xDocument = new XDocument();

            XElement configElement = new XElement("configuration");
            xDocument.Add(configElement);

            foreach (IControlSetting setting in this.ConfigControl.ViewModel.SettingList)
            {
                configElement.Add(setting.SettingToXElement());
            }

            xDocument.Save(this.FileName);
            // Recording the saved path here means a later failed load falls back to this file.
            m_loadedFileName = this.FileName;

            this.HasChanges = false;
        }
        catch (Exception exception)
        {
            MessageBox.Show(exception.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }

    private void BtnOk_OnClick(object sender, RoutedEventArgs routedEventArgs)
    {
        // BtnApply_OnClick handles its own errors, so the process stays open when saving failed
        // and edits remain unsaved.
        this.BtnApply_OnClick(sender, routedEventArgs);
        if (!this.HasChanges)
        {
            Environment.Exit(0);
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling property's name, so the setters pass no argument.
    /// </summary>
    protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    private void BtnOpenPasswordEncryptor_OnClick(object sender, RoutedEventArgs e)
    {
        try
        {
            Process.Start("PasswordEncryptor.exe");
        }
        catch (Exception exception)
        {
            // A launch failure is shown in a message box and not thrown.
            MessageBox.Show(exception.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }

    /// <summary>
    /// The dialog is created on first use and reused afterwards. Each time, it starts in the
    /// current file's folder with the current file name filled in. Once the user confirms, FileName
    /// switches to the new path before Apply runs, so later saves also go to that path.
    /// </summary>
    private void BtnSaveTo_OnClick(object sender, RoutedEventArgs e)
    {
        if (this.m_saveFileDialog == null)
        {
            this.m_saveFileDialog = new SaveFileDialog();

            this.m_saveFileDialog.Filter = "XML Files|*.xml|All Files|*.*";
        }

        // Path.GetDirectoryName and Path.GetFileName return null for a null path, and the ?? turns
        // that into an empty string.
        this.m_saveFileDialog.InitialDirectory = Path.GetDirectoryName(this.FileName) ?? string.Empty;
        this.m_saveFileDialog.FileName = Path.GetFileName(this.FileName) ?? string.Empty;

        if (!this.m_saveFileDialog.ShowDialog().GetValueOrDefault(false))
        {
            return;
        }

        this.FileName = this.m_saveFileDialog.FileName;

        this.BtnApply_OnClick(sender, e);
    }
}
