/*
 * Wraps contextToolCtrl in a Telerik RadWindow owned by the application's main window. The
 * constructor builds a LanguageTranslate from the given translations, passes it, the translated
 * button labels and the items source to the control, subscribes to its events and then calls
 * Initialize. When the control is canceled the window closes, and when it reports an added item
 * the window may close and then raises its own ItemAdded. Most properties pass straight through to
 * the control or its DynamicGridViewControl.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows;
using ActionPanel.GUI.Helpers;
using ActionPanel.GUI.Views.DynamicGridView;
using ActionPanel.Model.LanguageManagement;
using Telerik.Windows.Controls;

#endregion

namespace ActionPanel.GUI.Views.ContextTool
{
    /// <summary>
    /// Interaction logic for ContextToolDialog.xaml
    /// </summary>
    public partial class ContextToolDialog : RadWindow
    {
        #region ctor

        public ContextToolDialog(IDictionary<string, string> languageTranslations, object itemsSource = null)
        {
            InitializeComponent();

            // Created before the try block because the control receives it and the button labels
            // are read from it.
            LanguageTranslate = new LanguageTranslate(languageTranslations);
                
            try
            {
                this.contextToolCtrl.LanguageTranslate = LanguageTranslate;
                this.contextToolCtrl.AddButtonText = LanguageTranslate.Translate("ADD");
                this.contextToolCtrl.RefreshButtonText = LanguageTranslate.Translate("REFRESH");
                this.contextToolCtrl.ItemsSource = itemsSource;
                this.contextToolCtrl.ItemAdded += contextToolCtrl_ItemAdded;
                this.contextToolCtrl.Canceled += contextToolCtrl_Canceled;
                // Called last so it runs with every property and event handler above already in
                // place.
                this.contextToolCtrl.Initialize();
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so a failure anywhere in the setup fails
                // the constructor.
                throw;
            }

            Owner = System.Windows.Application.Current.MainWindow;
        }

        public void InitializeIsolatedStorage()
        {
            // Forwards to the hosted grid, which reads the IsolatedStorageIdentifier and
            // IsolatedStorageFolder values exposed below.
            this.contextToolCtrl.DynamicGridViewControl.InitializeIsolatedStorage();
        }

        #endregion

        #region event handler

        private void contextToolCtrl_Canceled(object sender, EventArgs e)
        {
            Close();
        }

        private void contextToolCtrl_ItemAdded(object sender, ItemAddedEventArgs e)
        {
            // With ItemAddBehavior.Close the window is closed before ItemAdded is raised, so
            // handlers run after the dialog has closed; other values leave it open.
            if (ItemAddBehavior == ItemAddBehavior.Close)
            {
                Close();
            }

            // Re-raised with the dialog as sender, so subscribers need not know about the inner
            // control.
            ItemAdded?.Invoke(this, e);
        }

        #endregion

        #region event

        public event ContextToolControl.ItemAddedEventHandler ItemAdded;

        #endregion

        #region props

        /// <summary>
        /// exposed context tool control propeties
        /// </summary>
        public string IsolatedStorageIdentifier
        {
            get { return this.contextToolCtrl.DynamicGridViewControl.IsolatedStorageIdentifier; }
            set { this.contextToolCtrl.DynamicGridViewControl.IsolatedStorageIdentifier = value; }
        }
        public string IsolatedStorageFolder
        {
            get { return this.contextToolCtrl.DynamicGridViewControl.IsolatedStorageFolder; }
            set { this.contextToolCtrl.DynamicGridViewControl.IsolatedStorageFolder = value; }
        }

        public string Title
        {
            get { return this.contextToolCtrl.Title; }
            set { this.contextToolCtrl.Title = value; }
        }

        public List<string> ColumnExclusions
        {
            get { return this.contextToolCtrl.ColumnExclusions; }
            set { this.contextToolCtrl.ColumnExclusions = value; }
        }

        /// <summary>
        /// Gets or sets the ItemsSource of the grid view
        /// </summary>
        public new object ItemsSource
        {
            get { return this.contextToolCtrl.ItemsSource; }
            set { this.contextToolCtrl.ItemsSource = value; }
        }

        /// <summary>
        /// Gets the Selected Item of the grid
        /// </summary>
        public object SelectedItem
        {
            // Read live from the control's GridView each time rather than stored in the dialog.
            get { return this.contextToolCtrl.GridView.SelectedItem; }
        }

        /// <summary>
        /// Read in contextToolCtrl_ItemAdded on every added item, so a change takes effect for the
        /// next addition.
        /// </summary>
        public ItemAddBehavior ItemAddBehavior { get; set; }

        #endregion

        // gets the language translate object
        public LanguageTranslate LanguageTranslate { get; set; }

        public DynamicGridViewControl DynamicGridViewControl
        {
            get { return this.contextToolCtrl.DynamicGridViewControl; }
        }
    }
}
