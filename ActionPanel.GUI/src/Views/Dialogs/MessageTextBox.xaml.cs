/*
 * Modal message dialog that shows a message, an editable text box and an optional system icon,
 * returning true for OK and false for Cancel. Show builds the window through the private
 * constructor and blocks on ShowDialog. On first load, if the static LanguageTranslate has been
 * set, the button captions and the message are passed through it. Because the translator is
 * static, it applies to every instance and must be assigned before Show to take effect.
 */
using System.Windows;
using System.Windows.Media;
using ActionPanel.Common;
using ActionPanel.PluginBase.Interfaces;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.Views.Dialogs
{
    /// <summary>
    /// An editable message content 
    /// </summary>
    public partial class MessageTextBox : RadWindow
    {
        /// <summary>
        /// Shared by all instances; while it is null, every text is shown exactly as given.
        /// </summary>
        public static ILanguageTranslater LanguageTranslate { get; set; }
        /// <summary>
        /// Keeps translation to one pass, so an already translated text is never fed back in as a
        /// translation key.
        /// </summary>
        private bool m_translated;

        /// <summary>
        /// Creates a new <see cref="MessageTextBox"/> class and calls <see cref="ShowDialog"/>.
        /// </summary>
        /// <param name="message">The main string message.</param>
        /// <param name="content">The editable content.</param>
        /// <param name="header">The dialog window header.</param>
        /// <param name="messageBoxImage">the icon to display in the dialog.</param>
        public static bool? Show(string message, string content, string header, MessageBoxImage messageBoxImage)
        {
            var dialog =
                new MessageTextBox(message, content, messageBoxImage, header);
            dialog.ShowDialog();

            // True for OK, false for Cancel, and null if the window closes without either button
            // setting a result.
            return dialog.DialogResult;
        }

        private MessageTextBox(string message, string content, MessageBoxImage messageBoxImage, string header)
        {
            InitializeComponent();
            tblMessage.Text = message;
            tbContent.Text = content;
            Header = header;


            // In MessageBoxImage, Error and Stop equal Hand, Warning equals Exclamation and
            // Information equals Asterisk, so those values also get an icon; None leaves the image
            // empty.
            switch (messageBoxImage)
            {
                case MessageBoxImage.Hand:
                    icon.Source = System.Drawing.SystemIcons.Hand.ToImageSource();
                    break;
                case MessageBoxImage.Question:
                    icon.Source = System.Drawing.SystemIcons.Question.ToImageSource();
                    break;
                case MessageBoxImage.Exclamation:
                    icon.Source = System.Drawing.SystemIcons.Exclamation.ToImageSource();
                    break;
                case MessageBoxImage.Asterisk:
                    icon.Source = System.Drawing.SystemIcons.Asterisk.ToImageSource();
                    break;
                case MessageBoxImage.None:
                    break;
            }

            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Owner = Application.Current.MainWindow;
             
        }

        private void TranslateControls()
        {
            // The captions set in XAML are used as translation keys and replaced by the result.
            btnCancel.Content = LanguageTranslate.Translate(btnCancel.Content.ToString());
            btnOK.Content = LanguageTranslate.Translate(btnOK.Content.ToString());
            tblMessage.Text = LanguageTranslate.Translate(tblMessage.Text,true);
        }
        
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            Close();
        }

        private void MessageTextBox_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Loaded may fire again; the flag stops captions that are already translated from
            // being translated a second time.
            if (LanguageTranslate != null && !m_translated)
            {
                TranslateControls();
                m_translated = true;
            }

            // hack needed to give focus to button and not to content...
            btnCancel.Focus();
        }

    }
}
