/*
 * Shows an about dialog whose constructor stores a web service version and license text; on load,
 * each label is translated from its Tag key when LanguageTranslation is set, then has a space and
 * its stored value appended. ApplicationName and Image read and write named elements directly.
 */
using System.Windows;

namespace DevLib.Dialogs
{
    public partial class About
    {
        private readonly string m_webserviceVersion;
        private readonly string m_license;

        /// <summary>
        /// Language tranlation class
        /// </summary>
        public LanguageTranslate LanguageTranslation { get; set; }

        /// <summary>
        /// ApplicationName
        /// </summary>
        public string ApplicationName
        {
            get { return tbApplicationName.Text; }
            set { tbApplicationName.Text = value; }
        }

        /// <summary>
        /// Image of the application
        /// </summary>
        public System.Windows.Media.Imaging.BitmapImage Image
        {
            get { return (System.Windows.Media.Imaging.BitmapImage) imgApplicationImage.Source; }
            set { imgApplicationImage.Source = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public About(string webserviceVersion, string license)
        {
            m_webserviceVersion = webserviceVersion;
            m_license = license;

            InitializeComponent();
        }

        private void btnOK_OnClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void About_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Without a translator the labels keep their XAML text; with one, both Tags must be
            // set, since ToString is called on each.
            if (LanguageTranslation != null)
            {
                tbWebServiceVersion.Text = LanguageTranslation.Translate(tbWebServiceVersion.Tag.ToString());
                tbLicense.Text = LanguageTranslation.Translate(tbLicense.Tag.ToString());
            }

            // Runs after translation, so a key missing from the dictionary still shows,
            // upper-cased, before the value.
            tbLicense.Text = tbLicense.Text + " " + m_license;
            tbWebServiceVersion.Text = tbWebServiceVersion.Text + " " + m_webserviceVersion;
        }
    }
}
