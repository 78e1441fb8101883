/*
 * Hosts the login form, and the view model receives the password only as an encrypted string.
 * Every change in the password box is encrypted with the current-user scope and stored on the view
 * model. Initialize fills the box back from such a string.
 */
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using ActionPanel.Common;
using ActionPanel.GUI.ViewModels;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.Views
{
    public partial class LoginControl : UserControl
    {
        /// <summary>
        /// The instance is the one declared in the control's resources under the key "ViewModel",
        /// so the cast throws if that resource has another type.
        /// </summary>
        public LoginViewModel ViewModel => (LoginViewModel)Resources["ViewModel"];

        public LoginControl()
        {
            InitializeComponent();

            pwBox.PasswordChanged += (sender, args) =>
            {
                // The whole secure password is re-encrypted on every keystroke, so
                // EncryptedPassword always matches the current box content.
                ViewModel.EncryptedPassword = PasswordEncryptor.Encrypt(pwBox.SecurePassword, DataProtectionScope.CurrentUser);
            };
        }

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            cbServer.Focus();

            // Set caret to the end
            if (cbServer.Text != null)
            {
                // Moves the caret past any prefilled server text so typing appends to it.
                cbServer.FindChildByType<TextBox>().CaretIndex = cbServer.Text.Length;
            }
        }

        public void Initialize(string encryptedPassword)
        {
            // A null or empty value leaves the password box unchanged.
            if (!string.IsNullOrEmpty(encryptedPassword))
            {
                pwBox.Password = PasswordEncryptor.ToInsecureString(PasswordEncryptor.Decrypt(encryptedPassword, DataProtectionScope.CurrentUser));
            }
        }

        private void TextBox_OnGotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            // Selects all of the focused text so typing replaces it rather than appending.
            textBox?.Select(0, textBox.Text.Length);
        }
    }
}
