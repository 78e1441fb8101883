using System.Windows;
using ActionPanel.Model.LanguageManagement;
using ActionPanel.PluginBase.Interfaces;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.ComputerListEditor
{
    /// <summary>
    /// Interaction logic for EditDialog.xaml
    /// </summary>
    public partial class EditDialog : RadWindow
    {
        /// <summary>
        /// Validation EventArgs
        /// </summary>
        public class ValidationEventArgs
        {
            /// <summary>
            /// Gets or sets the name we want to validate.
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Gets or sets a boolean indicating if the validation was successfull.
            /// You can use this event to revalidate ui-elements in your menu. 
            /// If IsValid is false the dialog will ignore the Button-Click and not close the dialog.
            /// </summary>
            public bool IsValid { get; set; }

            /// <summary>
            /// Gets a custom Tag object for generic access.
            /// </summary>
            public object Tag { get; }

            public ValidationEventArgs()
            {
            }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="tag">object that can be set as custom generic access</param>
            public ValidationEventArgs(object tag)
            {
                Tag = tag;
            }
        }

        public delegate void DialogClosedHandler(bool dialogResult, string name);
        public delegate void ValidationHandler(object sender, ValidationEventArgs e);

        // Tag for custom generic access
        private object m_tag = null;

        public event DialogClosedHandler DialogClosed;
        public event ValidationHandler Validate;

        public ILanguageTranslater LanguageTranslate
        {
            // The translater is fetched again on every access rather than cached.
            get => LanguageTranslationFactory.GetLanguageTranslater(nameof(ActionPanel));
        }

        public EditDialog(string name, object tag = null)
        {
            InitializeComponent();

            m_tag = tag;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;

            tbName.Value = name;
            Owner = Application.Current.MainWindow;

            // Translate texts of child controls.
            TranslateControls();
        }

        private void TranslateControls()
        {
            // Translation keys are the English texts from the XAML, so TranslateControls must run
            // only once.
            tblName.Text = LanguageTranslate.Translate(tblName.Text);

            btnCancel.Content = LanguageTranslate.Translate(btnCancel.Content.ToString());
            btnOK.Content = LanguageTranslate.Translate(btnOK.Content.ToString());
        }

        // If OK-Button clicked
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            var args = new ValidationEventArgs(m_tag);
            args.Name = tbName.Text;
            args.IsValid = true;
            // With no Validate handler the name is always accepted.
            if (Validate != null)
            {
                // Fire an Event to validate the name.
                Validate(this, args);
                // Handlers clear IsValid to keep the dialog open; the Button-Click is then
                // ignored.
                if (!args.IsValid)
                {
                    // Name is not valid so we dont close the dialog.
                    return;
                }
            }

            // DialogResult is set only after the validation, as setting it closes a modal window.
            // DialogClosed fires only after the window has closed, with the text the user entered.
            DialogResult = true;
            Close();
            if (DialogClosed != null)
            {
                DialogClosed(true, tbName.Text);
            }
        }

        // If Cancel-Button clicked
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel also reports the current text, so listeners must check dialogResult before
            // using the name.
            DialogResult = false;

            Close();
            if (DialogClosed != null)
            {
                DialogClosed(false, tbName.Text);
            }
        }

        private void editDialog_OnLoaded(object sender, RoutedEventArgs e)
        {
            tbName.Focus();
        }
    }
}
