/*
 * View model for editing a single separator in the control-panel configuration. The constructor
 * wires the delete and move commands to handlers that forward to CurrentSeparator. It also keeps
 * the separator's Caption in step with TranslationKey. OnLoaded and OnUnloaded switch the
 * separator's edit mode on and off around the view's lifetime. Each handler other than the load
 * ones uses CurrentSeparator directly, so it must be set before a command runs.
 */
using ActionPanel.Common;
using ActionPanel.Model.ActionManagement;
using System.Windows;
using System.Windows.Input;

namespace ActionPanel.GUI.ViewModels.ControlPanelConfig
{
    public class SeparatorActionConfigViewModel
        : ControlPanelBaseViewModel
    {
        /// <summary>
        /// The header is a fixed, untranslated text.
        /// </summary>
        public string HeaderText
        {
            get 
            {
                return "Edit Separator";
            }
        }

        private SeparatorAction m_currentSeparator;
        public SeparatorAction CurrentSeparator
        {
            get { return m_currentSeparator; }
            set 
            { 
                m_currentSeparator = value; 
                OnPropertyChanged("CurrentSeparator");
            }
        }

        public ICommand MoveToCommand { get; private set; }

        public SeparatorActionConfigViewModel()
            : base()
        {
            DeleteCommand  = new RelayCommand((object o) => OnDelete());
            MoveUpCommand  = new RelayCommand((object o) => OnMoveUp());
            MoveDownCommand  = new RelayCommand((object o) => OnMoveDown());
            MoveFirstCommand  = new RelayCommand((object o) => OnMoveFirst());
            MoveLastCommand  = new RelayCommand((object o) => OnMoveLast());
            MoveToCommand = new RelayCommand(this.OnMoveTo);

            // When TranslationKey changes, it is copied into the separator's Caption.
            // CurrentSeparator is then re-announced so bindings to the caption refresh.
            this.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "TranslationKey")
                {
                    this.CurrentSeparator.Caption = this.TranslationKey;
                    this.OnPropertyChanged("CurrentSeparator");
                }
            };
        }

        /// <summary>
        /// A command parameter that is not a FunctionGroup is ignored.
        /// </summary>
        private void OnMoveTo(object objFunctionGroup)
        {
            var functionGroup = objFunctionGroup as FunctionGroup;
            if (functionGroup == null)
                return;

            CurrentSeparator.MoveTo(functionGroup);
        }

        private void OnMoveLast()
        {
            CurrentSeparator.MoveLast();
        }

        private void OnMoveFirst()
        {
            CurrentSeparator.MoveFirst();
        }

        /// <summary>
        /// Null checks let the view load or unload before a separator has been assigned.
        /// </summary>
        public void OnLoaded()
        {
            if (CurrentSeparator == null)
                return;
            CurrentSeparator.IsInEditMode = true;
        }

        public void OnUnloaded()
        {
            if (CurrentSeparator == null)
                return;
            CurrentSeparator.IsInEditMode = false;
        }

        private void OnDelete()
        {
            // No is the default button, and only an explicit Yes deletes the separator.
            if (MessageBox.Show(LanguageTranslater.Translate("Q_DELETE_ACTION"), LanguageTranslater.Translate("ADMIN_TITLE"),
                                MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
                return;
            
            CurrentSeparator.Delete();
        }

        private void OnMoveDown()
        {
            CurrentSeparator.MoveDown();
        }

        private void OnMoveUp()
        {
            CurrentSeparator.MoveUp();
        }

        /// <summary>
        /// Saving writes the whole configuration through the separator's ActionManager, not just
        /// this separator.
        /// </summary>
        private void OnSave()
        {
            CurrentSeparator.ActionManager.SaveXMLConfigFile();
        }
    }
}
