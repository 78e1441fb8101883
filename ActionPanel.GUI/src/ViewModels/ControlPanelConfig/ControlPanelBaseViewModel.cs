/*
 * Loads the shared translation table and the list of available languages once per process, then
 * serves as the base for the control-panel editors. Its static table and "new key" dialog are
 * shared by every instance, while DataAccess and the translator are set on each instance at every
 * Initialize call. Initialize must succeed before CreateTranslationKeyCommand is used, because the
 * command shows the dialog that Initialize creates. When a key is added in that dialog, it is
 * written to the LanguageAssignment table and cached locally. The new key is then published
 * through TranslationKey, which subclasses can react to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Input;
using ActionPanel.Common;
using ActionPanel.GUI.Views.ControlPanelConfig;
using ActionPanel.Model;
using ActionPanel.Model.LanguageManagement;
using ActionPanel.PluginBase.Enums;
using ActionPanel.PluginBase.Interfaces;
using ActionPanel.PluginBase.SCCMWebService;
using ActionPanel.PluginBase.ViewModels;
using FuncLib;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.ViewModels.ControlPanelConfig
{
    public class ControlPanelBaseViewModel : ViewModelBase
    {
        #region Properties

        /// <summary>
        /// Shared by all instances; it holds LanguageAssignment rows for the ActionPanel component
        /// and is used both for duplicate checks and as the schema for building INSERT statements.
        /// </summary>
        private static DataTable m_translationTable;

        private static NewAssignmentDialog m_assignmentDialog;

        /// <summary>
        /// Set only after a load succeeds, so a failed load leaves it false and the next Initialize
        /// call retries the whole load.
        /// </summary>
        private static bool m_initialized;

        private bool m_isBusy;

        private string m_busyContent;

        private string m_translationKey;

        public DataAccess DataAccess { get; protected set; }

        public string TranslationKey
        {
            get => m_translationKey;
            set
            {
                m_translationKey = value;
                OnPropertyChanged("TranslationKey");
            }
        }

        public bool IsBusy
        {
            get
            {
                return m_isBusy;
            }
            private set
            {
                m_isBusy = value;
                OnPropertyChanged("IsBusy");
            }
        }

        public string BusyContent
        {
            get
            {
                return m_busyContent;
            }
            private set
            {
                m_busyContent = value;
                OnPropertyChanged("BusyContent");
            }
        }

        #endregion

        #region Commands

        public ICommand EditIconCommand { get; protected set; }

        public ICommand DeleteCommand { get; protected set; }

        public ICommand MoveUpCommand { get; protected set; }

        public ICommand MoveDownCommand { get; protected set; }

        public ICommand MoveFirstCommand { get; protected set; }

        public ICommand MoveLastCommand { get; protected set; }

        public ICommand CloneCommand { get; protected set; }

        public ICommand CreateTranslationKeyCommand { get; protected set; }

        #endregion

        #region Constructor

        public ControlPanelBaseViewModel()
        {
            CreateTranslationKeyCommand = new RelayCommand(OnCreateTranslationKey);
        }

        #endregion

        #region Init

        /// <summary>
        /// Always stores the passed DataAccess and translator on this instance, even when the
        /// shared data is already loaded. Because the method is async void, callers cannot await
        /// it, and any load exception is logged and shown rather than thrown.
        /// </summary>
        public virtual async void Initialize(DataAccess dataAccess, ILanguageTranslater languageTranslater)
        {
            DataAccess = dataAccess;
            LanguageTranslater = languageTranslater;

            if (m_initialized)
            {
                return;
            }

            try
            {
                List<DataSetProperties> dataSetPropertiesList = new List<DataSetProperties>();
                var langAssignmentDataSetProp = new DataSetProperties
                {
                    SQLTableName = "LanguageTranslations",
                    SQLQuery = "SELECT * FROM LanguageAssignment WHERE Component = 'ActionPanel' ORDER BY KeyName"
                };

                var languageDataSetProp = new DataSetProperties
                {
                    SQLTableName = "TwoLetterISOLanguage",
                    SQLQuery = "SELECT [Name] FROM [TwoLetterISOLanguage]"
                };

                dataSetPropertiesList.Add(langAssignmentDataSetProp);
                dataSetPropertiesList.Add(languageDataSetProp);

                // Get the LanguageTranslations table from the ApplicationCategory database
                DataSet dataSet = await Task.Run(() => DataAccess.WebService.GetDataSet(DatabaseConnections.ApplicationCategory, dataSetPropertiesList.ToArray()));
                m_translationTable = dataSet.Tables["LanguageTranslations"];

                // Get all possible Languages for this dataBase
                List<string> languages = new List<string>();

                DataTable languageTable = dataSet.Tables["TwoLetterISOLanguage"];
                for (int i = 0; i < languageTable.Rows.Count; i++)
                {
                    string language = languageTable.Rows[i]["Name"].ToString();

                    // Check if this column exists in the ApplicationCategory LanguageTranslations table
                    if (!m_translationTable.Columns.Contains(language))
                    {
                        continue;
                    }

                    languages.Add(language);
                }

                // Owned by the main window, so the modal dialog stays in front of it.
                m_assignmentDialog = new NewAssignmentDialog(languages)
                {
                    Owner = Application.Current.MainWindow
                };

                m_initialized = true;
            }
            catch (Exception exc)
            {
                LogError(exc);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Frame 1 is the method that called LogError, so the log entry is tied to that caller. The
        /// error is also shown to the user in a message box.
        /// </summary>
        protected void LogError(Exception ex)
        {
            // Get the method from which this method is called
            var method = new StackTrace().GetFrame(1).GetMethod();

            DataAccess.Logging.LogEvent(method.MethodHandle, ex.Message, ex.StackTrace, FLibErrorLevels.Error);
            MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// Linear scan that matches both Component and KeyName with case-sensitive string equality.
        /// </summary>
        private bool CheckLanguageKeyExists(string component, string key)
        {
            // Check if Key already exists
            var queryRows = from row in m_translationTable.AsEnumerable()
                            where row["Component"].ToString() == component && row["KeyName"].ToString() == key
                            select row["KeyName"].ToString();

            if (queryRows.ToArray().Length > 0)
            {
                return true;
            }

            return false;
        }

        #region Event handlers

        /// <summary>
        /// Handles a key submitted in the shared dialog. A duplicate Component/KeyName pair sets
        /// Cancel on the event args and writes nothing. Otherwise it builds an INSERT from the
        /// table's columns, reads back the new identity, and adds the row locally only when the
        /// identity is positive.
        /// </summary>
        private async void AssignmentDialog_OnItemAdded(object sender, ItemAddedEventArgs e)
        {
            try
            {
                if (CheckLanguageKeyExists(e.Component, e.KeyName))
                {
                    e.Cancel = true;
                    return;
                }

                // Create a NewRow
                DataRow row = m_translationTable.NewRow();
                row["Component"] = e.Component;
                row["KeyName"] = e.KeyName;

                foreach (var kvp in e.Languages)
                {
                    // Each language code must match a column name in the table, and the codes
                    // offered by the dialog were filtered to such columns in Initialize.
                    row[kvp.Key] = kvp.Value;
                }

                IsBusy = true;

                // Insert new row query
                StringBuilder query = new StringBuilder();
                query.AppendLine("INSERT ");
                query.AppendLine("INTO   LanguageAssignment ");
                query.AppendLine("       ( ");

                // The loop starts at index 1, so column 0 is never inserted, and LASTUPDATE
                // columns are skipped. A comma follows only columns below index columnCount-2.
                // With five columns whose last is LASTUPDATE, columns 1 and 2 get commas, 3 is
                // written without one, and 4 is skipped.
                int columnCount = row.Table.Columns.Count;
                for (int counter = 1; counter < columnCount; counter++)
                {
                    DataColumn column = row.Table.Columns[counter];

                    if (column.ColumnName.ToUpper() == "LASTUPDATE")
                    {
                        continue;
                    }

                    if (counter < columnCount - 2)
                    {
                        query.AppendLine("      " + column.ColumnName + ",");
                    }
                    else
                    {
                        query.AppendLine("      " + column.ColumnName);
                    }
                }

                query.AppendLine("       ) ");
                query.AppendLine("       VALUES ");
                query.AppendLine("       (");

                // Writes values in the same column order and with the same comma rule as the
                // column list above, so both lists line up. Each value is a quoted literal with
                // embedded single quotes doubled.
                for (int counter = 1; counter < columnCount; counter++)
                {
                    DataColumn column = row.Table.Columns[counter];

                    if (column.ColumnName.ToUpper() == "LASTUPDATE")
                    {
                        continue;
                    }

                    if (counter < columnCount - 2)
                    {
                        query.AppendLine("      '" + row[column.ColumnName]?.ToString()?.Replace("'", "''") + "',");
                    }
                    else
                    {
                        query.AppendLine("      '" + row[column.ColumnName]?.ToString()?.Replace("'", "''") + "'");
                    }
                }

                query.AppendLine("       )");
                // @@IDENTITY returns the identity generated by the INSERT in the same batch, so
                // one round trip both writes the row and fetches its id.
                query.AppendLine("SELECT @@IDENTITY");

                int id;
                string query_return = await Task.Run(()=>DataAccess.WebService.GetSQLStringValue(DatabaseConnections.ApplicationCategory, query.ToString()));
                // A non-integer reply is treated as a failed insert and becomes id -1.
                if (!FuncLib.FLibValidation.IsInt(query_return))
                {
                    id = -1;
                }
                else
                {
                    // Stored upper-cased, as Translate looks keys up.
                    LanguageTranslater.Translations[e.KeyName.ToUpper()] = row[LanguageTranslationFactory.CurrentLanguage].ToString();
                    id = Convert.ToInt32(query_return);
                }

                row["_id"] = id;

                IsBusy = false;

                // An id of zero or less leaves the row out of the local table, so the duplicate
                // check will not see the key.
                if (id > 0)
                {
                    // Add Row
                    m_translationTable.Rows.Add(row);
                }
                else
                {
                    MessageBox.Show("Error while adding new row!");
                }

                // Runs even when the insert failed, so listeners such as FuncGroupConfigViewModel
                // still receive the typed key name.
                TranslationKey = e.KeyName;
            }
            catch (Exception exc)
            {
                LogError(exc);
            }
        }

        #endregion

        #region CommandMethods

        /// <summary>
        /// Requires Initialize to have succeeded, since m_assignmentDialog is created there.
        /// </summary>
        private void OnCreateTranslationKey(object objKeyName)
        {
            // The dialog is shared by all editors: only the editor whose "+" was clicked gets the
            // new key, for as long as the (modal) dialog is open.
            m_assignmentDialog.ItemAdded += AssignmentDialog_OnItemAdded;
            m_assignmentDialog.ShowDialog(string.Empty, string.Empty);
            m_assignmentDialog.ItemAdded -= AssignmentDialog_OnItemAdded;
        }

        #endregion
        #endregion

        #region Public Methods

        /// <summary>
        /// Calling it with only false also clears BusyContent, because the message defaults to an
        /// empty string.
        /// </summary>
        public void SetBusyState(bool isBusy, string message = "")
        {
            IsBusy = isBusy;
            BusyContent = message;
        }

        #endregion
    }
}
