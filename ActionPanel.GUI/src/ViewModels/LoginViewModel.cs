using System.Security;
using System.Security.Cryptography;
using ActionPanel.Common;
using ActionPanel.Model;
using ActionPanel.PluginBase.ViewModels;

namespace ActionPanel.GUI.ViewModels
{
    /// <summary>
    /// What the login form collects: web service URL, domain, user and the password, which is only
    /// kept encrypted for the current Windows user.
    /// </summary>
    public class LoginViewModel : ViewModelBase
    {
        private string m_server;
        private string m_domain;
        private string m_user;
        private string m_encryptedPassword;

        public string Server
        {
            get => m_server;
            set
            {
                m_server = value;
                OnPropertyChanged(nameof(Server));
            }
        }

        public string Domain
        {
            get => m_domain;
            set
            {
                m_domain = value;
                OnPropertyChanged(nameof(Domain));
            }
        }

        public string User
        {
            get => m_user;
            set
            {
                m_user = value;
                OnPropertyChanged(nameof(User));
            }
        }

        public string EncryptedPassword
        {
            get => m_encryptedPassword;
            set
            {
                m_encryptedPassword = value;
                OnPropertyChanged(nameof(EncryptedPassword));
            }
        }

        /// <summary>
        /// Logs in with the entered values. The password is decrypted only for this call; with no
        /// user name DataAccess uses the Windows credentials of the process.
        /// </summary>
        public void Login(DataAccess dataAccess, bool clearCache)
        {
            SecureString password = string.IsNullOrEmpty(EncryptedPassword)
                ? null
                : PasswordEncryptor.Decrypt(EncryptedPassword, DataProtectionScope.CurrentUser);
            if (string.IsNullOrWhiteSpace(User))
                dataAccess.Login(Server, clearCache);
            else
                dataAccess.Login(Server, Domain, User, password, clearCache);
        }
    }
}
