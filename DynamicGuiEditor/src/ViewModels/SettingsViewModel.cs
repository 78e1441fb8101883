/*
 * Backs a settings editor that loads Settings on construction and marks it dirty when a cell
 * changes. It saves the settings as indented JSON to the same CommonApplicationData path that
 * Settings.Load reads. Save can run only while HasChanges is true. Errors from loading or saving
 * are shown in a message box instead of being thrown.
 */
using System.Windows;
using System.Windows.Input;
using DevExpress.Mvvm;
using DynamicGuiEditor.Model;
using Newtonsoft.Json;

namespace DynamicGuiEditor.ViewModels;

public class SettingsViewModel : ViewModelBase
{
    private bool m_hasChanges;

    public Settings Settings { get; }
    public ICommand SaveCommand { get; }
    public ICommand CellValueChangedCommand { get; }

    public bool HasChanges
    {
        get => m_hasChanges;
        set
        {
            // Setting the same value again raises no PropertyChanged.
            if (value == m_hasChanges)
            {
                return;
            }

            m_hasChanges = value;
            RaisePropertyChanged();
        }
    }

    public SettingsViewModel()
    {
        // The save command's can-execute check reads HasChanges, which a changed cell sets and a
        // successful save clears.
        SaveCommand = new DelegateCommand(OnSave, () => HasChanges);
        CellValueChangedCommand = new DelegateCommand(() => HasChanges = true);

        try
        {
            Settings = Settings.Load();
        }
        catch (Exception e)
        {
            // On a load failure the editor still gets the default values, but nothing is written
            // to disk until the user saves.
            Settings = new Settings();
            MessageBox.Show(e.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }

    private void OnSave()
    {
        try
        {
            // This path must match the one Settings.Load reads, or saved edits would not be loaded
            // next time.
            string saveFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"weldeDor\DynamicGuiEditor");
            string saveFilePath = Path.Combine(saveFolderPath, "Settings.json");

            if (!Directory.Exists(saveFolderPath))
            {
                Directory.CreateDirectory(saveFolderPath);
            }

            string settingsJson = JsonConvert.SerializeObject(Settings, Formatting.Indented);
            File.WriteAllText(saveFilePath, settingsJson);
            // Cleared only after the write succeeds; if it throws, HasChanges stays true and Save
            // stays available.
            HasChanges = false;
        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
