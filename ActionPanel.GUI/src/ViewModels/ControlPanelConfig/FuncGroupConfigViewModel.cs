/*
 * Edits one FunctionGroup: it exposes the group's name and caption and forwards the move, clone
 * and delete commands to the group itself. When the caption equals the name on assignment, the
 * caption is locked and follows every later name change. A key created through the inherited
 * translation-key dialog arrives via TranslationKey and becomes the group's name. The icon dialog
 * is built and loaded the first time it is needed and then reused by this instance.
 */
using System;
using System.Windows;
using ActionPanel.Common;
using ActionPanel.GUI.Views.Dialogs;
using ActionPanel.Model.ActionManagement;

namespace ActionPanel.GUI.ViewModels.ControlPanelConfig
{
    public class FuncGroupConfigViewModel : ControlPanelBaseViewModel
    {
        #region Members

        /// <summary>
        /// Created lazily on the first icon edit and kept for the lifetime of this view model.
        /// </summary>
        ImageDialog m_imageDialog;

        private FunctionGroup m_currentFunctionGroup;

        private bool m_isCaptionReadOnly;

        #endregion

        #region Properties

        /// <summary>
        /// Raised only from the CurrentFunctionGroup setter, so renaming the group does not refresh
        /// the header.
        /// </summary>
        public string HeaderText
        {
            get { return "Edit " + CurrentFunctionGroup?.Name; }
        }

        public FunctionGroup CurrentFunctionGroup
        {
            get => m_currentFunctionGroup;
            set
            {
                m_currentFunctionGroup = value;
                // For example, a group named "Tools" with caption "Tools" opens locked, so a later
                // rename to "Utilities" also changes the caption. With no group, both values are
                // null, which also yields true, but the IsCaptionReadOnly setter skips copying.
                IsCaptionReadOnly = CurrentName == CurrentCaption;

                OnPropertyChanged("CurrentFunctionGroup");
                OnPropertyChanged("CurrentName");
                OnPropertyChanged("CurrentCaption");
                OnPropertyChanged("HeaderText");
            }
        }

        public bool IsCaptionReadOnly
        {
            get => m_isCaptionReadOnly;
            set
            {
                m_isCaptionReadOnly = value;

                // Turning the lock on copies the name into the caption at once, so the two stay in
                // step from that point.
                if (value && CurrentFunctionGroup != null)
                {
                    CurrentCaption = CurrentName;
                }

                OnPropertyChanged("IsCaptionReadOnly");
            }
        }

        public string CurrentCaption
        {
            get { return CurrentFunctionGroup?.Caption; }
            set 
            {
                if (CurrentFunctionGroup != null)
                {
                    CurrentFunctionGroup.Caption = value;
                    OnPropertyChanged("CurrentCaption");
                }
            }
        }

        public string CurrentName
        {
            get { return CurrentFunctionGroup?.Name; }
            // With no group set, the assignment is ignored and no change notification is raised.
            set
            {
                if (CurrentFunctionGroup != null)
                {
                    CurrentFunctionGroup.Name = value;
                    if (IsCaptionReadOnly)
                    {
                        CurrentCaption = value;
                    }
                    OnPropertyChanged("CurrentName");
                }
            }
        }

        #endregion

        #region Constructor

        public FuncGroupConfigViewModel()
        {
            #region Commands

            // Each command handler below dereferences CurrentFunctionGroup without a null check,
            // so a group must be assigned before the commands run.
            DeleteCommand = new RelayCommand(o => OnDelete());

            MoveUpCommand = new RelayCommand(o => OnMoveUp());

            MoveDownCommand = new RelayCommand(o => OnMoveDown());

            MoveFirstCommand = new RelayCommand(o => OnMoveFirst());

            MoveLastCommand = new RelayCommand(o => OnMoveLast());

            EditIconCommand = new RelayCommand(o => OnEditIcon());

            CloneCommand = new RelayCommand(o => OnClone());

            #endregion

            // Reacts to the base class publishing a newly created translation key, so the new key
            // becomes this group's name, and its caption too when the caption is locked.
            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "TranslationKey")
                {
                    CurrentName = TranslationKey;
                }
            };
        }

        #endregion

        #region Commands

        private void OnClone()
        {
            CurrentFunctionGroup.Clone();
        }

        private void OnMoveLast()
        {
            CurrentFunctionGroup.MoveLast();
        }

        private void OnMoveFirst()
        {
            CurrentFunctionGroup.MoveFirst();
        }
        
        #endregion

        #region Public Methods

        /// <summary>
        /// Marks the group as being edited while the view is shown; OnUnloaded clears the flag
        /// again.
        /// </summary>
        public void OnLoaded()
        {
            if (CurrentFunctionGroup == null)
            {
                return;
            }

            CurrentFunctionGroup.IsInEditMode = true;
        }

        public void OnUnloaded()
        {
            if (CurrentFunctionGroup == null)
            {
                return;
            }

            CurrentFunctionGroup.IsInEditMode = false;
        }
        #endregion

        #region Private Methods

        private void OnDelete()
        {
            // The default button is No, so Delete runs only after an explicit Yes.
            var messageBoxResult = MessageBox.Show(LanguageTranslater.Translate("Q_DELETE_ACTION"), LanguageTranslater.Translate("ADMIN_TITLE"), MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
            if (messageBoxResult != MessageBoxResult.Yes)
            {
                return;
            }

            CurrentFunctionGroup.Delete();
        }

        private void OnMoveDown()
        {
            CurrentFunctionGroup.MoveDown();
        }

        private void OnMoveUp()
        {
            CurrentFunctionGroup.MoveUp();
        }

        private void OnSave()
        {
            CurrentFunctionGroup.ActionManager.SaveXMLConfigFile();
        }

        /// <summary>
        /// On the first call the dialog is created, its selection handler is attached and its data
        /// is awaited under a busy message. Later calls only show the existing dialog.
        /// </summary>
        private async void OnEditIcon()
        {
            UiServices.SetBusyState();

            if (m_imageDialog == null)
            {
                SetBusyState(true, LanguageTranslater.Translate("LOADING_IMAGE_KEYWORDS"));

                m_imageDialog = new ImageDialog();
                m_imageDialog.ItemSelected += (sender, item) =>
                {
                    // Reads CurrentFunctionGroup when an image is selected, so the icon goes to
                    // whichever group is current at that moment, not the one current when the
                    // dialog was created.
                    CurrentFunctionGroup.IconPath = item.Path;
                    CurrentFunctionGroup.Icon = item.Icon;
                };

                await m_imageDialog.ViewModel.Initialize(DataAccess);

                SetBusyState(false);
            }

            // The main window stays blurred for as long as the modal ShowDialog call blocks.
            PluginBase.StatusManager.Instance.IsMainWindowBlurred = true;

            m_imageDialog.ShowDialog();

            PluginBase.StatusManager.Instance.IsMainWindowBlurred = false;
        }
        #endregion
    }
}
