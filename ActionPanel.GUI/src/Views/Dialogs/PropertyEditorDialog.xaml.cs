using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;
using ActionPanel.GUI.ViewModels;
using ActionPanel.PluginBase.Interfaces;
using HasChangesTracker;
using Telerik.Windows.Controls;



namespace ActionPanel.GUI.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for PropertyEditorDialog.xaml
    /// </summary>
    public partial class PropertyEditorDialog
    {
        #region Properties

        internal PropertyEditorViewModel ViewModel
        {
            get { return Resources["ViewModel"] as PropertyEditorViewModel; }
        }

        public Visibility NavigationBarVisibility
        {
            // Lets a caller hide the next/previous bar when it supplies no navigation.
            set => navigationBar.Visibility = value;
            get => navigationBar.Visibility;
        }

        /// <summary>
        /// Reflects the current item, which changes after each navigation.
        /// </summary>
        public ICloneableChangeObserverItem SelectedItem => ViewModel.Item;

        public event EventHandler<AppliedEventArgs> Applied;

        /// <summary>
        /// Each delegate returns the item to show next; if one is null, its button does nothing.
        /// </summary>
        public Func<ICloneableChangeObserverItem> SetNextItem;
        public Func<ICloneableChangeObserverItem> SetPreviousItem;

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyEditorDialog"/> class.
		/// </summary>
		public PropertyEditorDialog(ILanguageTranslater languageTranslater)
        {
            InitializeComponent();

            ViewModel.LanguageTranslater = languageTranslater;
            // Re-raises the view model's Applied event with the dialog as sender, so subscribers
            // never see the view model; the dialog closes afterwards unless a handler cancelled.
            ViewModel.Applied += (sender, args) =>
            {
                Applied?.Invoke(this, args);
                if (!args.Cancel)
                    OnApply(this, null);
            };

            // Makes the application's main window the owner.
            Owner = Application.Current.MainWindow; // to center the owner
            
            btnNext.ToolTip = languageTranslater.Translate("NEXT");
            btnPrevious.ToolTip = languageTranslater.Translate("PREVIOUS");
        }
        #endregion

        #region OnOk/Cancel
        private void OnClose(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
        private void OnApply(object sender, RoutedEventArgs e)
        {
            // ShowDialog callers read true as applied, false as closed.
            DialogResult = true;
            Close();
        }
        #endregion

        /// <summary>
        /// `new` hides Window.ShowDialog, so a call through a Window reference skips setting the
        /// item.
        /// </summary>
        public new void ShowDialog(ICloneableChangeObserverItem item)
        {
            // The item is set before the window opens, so the grid is filled when it appears.
            ViewModel.Item = item;
            ShowDialog();
        }

        #region Navigation
        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            if (SetNextItem == null)
                return;
            // Whatever the delegate returns, null included, becomes the edited item.
            ViewModel.Item = SetNextItem();
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            if (SetPreviousItem == null)
                return;
            ViewModel.Item = SetPreviousItem();
        }
		#endregion

		#region Events

		private void RadPropertyGrid_AutoGeneratingPropertyDefinition(object sender, AutoGeneratingPropertyDefinitionEventArgs e)
        {
            // Names become upper-case translation keys, for example DisplayName "Name" is looked
            // up as "NAME".
            e.PropertyDefinition.DisplayName = ViewModel.LanguageTranslater.Translate(e.PropertyDefinition.DisplayName.ToUpper());
            e.PropertyDefinition.GroupName = ViewModel.LanguageTranslater.Translate(e.PropertyDefinition.GroupName.ToUpper());

            // Case-insensitive substring test: "ShortDescription" becomes "SHORTDESCRIPTION" and
            // matches.
            if (e.PropertyDefinition.SourceProperty.Name.ToUpper().Contains("DESCRIPTION"))
            {
                e.PropertyDefinition.EditorTemplate = FindResource("DescriptionEditorTemplate") as DataTemplate;
            }
        }
        #endregion

        #region AppliedEventArgs
        /// <summary>
        /// Carries the item before and after the edit; a handler sets Cancel to keep the dialog
        /// open.
        /// </summary>
        public class AppliedEventArgs : EventArgs
        {
            public IChangeObserverItem OldItem { get; }
            public IChangeObserverItem NewItem { get; }

            public bool Cancel { get; set; }

            public AppliedEventArgs(IChangeObserverItem oldItem, IChangeObserverItem newItem)
            {
                OldItem = oldItem;
                NewItem = newItem;
            }
        }
        #endregion
    }
}
