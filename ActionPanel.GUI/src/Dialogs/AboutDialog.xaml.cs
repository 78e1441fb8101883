/*
 * Builds an about window from values passed in. The constructor copies the license details and
 * version strings into fields, marks pre-release versions, sets which admin rows are visible,
 * translates the captions and then writes the values into the text blocks. GetVersion supplies the
 * running application's own version using the same pre-release rule. Clicking the link text opens
 * an address taken from that control's Tag.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using ActionPanel.PluginBase.Interfaces;
using ActionPanel.PluginBase.SCCMWebService;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.Dialogs
{
    /// <summary>
    /// Interaction logic for AboutDialog.xaml
    /// </summary>
    public partial class AboutDialog : RadWindow
    {
        private DateTime m_expirationDate;
        private string m_webserviceVersion;
        private string m_appVersionOnServer;
        private string m_license;
        private bool m_hasExpirationDate;
        private string m_loggedInUser;
        private ILanguageTranslater m_languageTranslater;

        /// <summary>
        /// licenseInfo is read directly with no null check, so it must not be null; adminMode
        /// decides whether the server, site code and domain details are shown at all.
        /// </summary>
        public AboutDialog(string applicationName, string webserviceVersion, string appVersionOnServer, LicenseInfo licenseInfo, string loggedInUser, ILanguageTranslater languageTranslater, bool adminMode)
        {
            m_languageTranslater = languageTranslater;
            m_webserviceVersion = webserviceVersion;
            m_appVersionOnServer = appVersionOnServer;
            m_license = licenseInfo.Customer;
            m_expirationDate = licenseInfo.ExpirationDate;
            m_hasExpirationDate = licenseInfo.ExpirationDateEnabled;
            m_loggedInUser = loggedInUser;

            // An odd minor number marks a release candidate, so "2.3.1" becomes "2.3.1 RC" while
            // "2.4.1" is left as is. Version's constructor throws on a null or unparsable string,
            // so both version arguments must be well-formed.
            if (new Version(m_appVersionOnServer).Minor % 2 != 0)
            {
                m_appVersionOnServer += " RC";
            }
            if (new Version(m_webserviceVersion).Minor % 2 != 0)
            {
                m_webserviceVersion += " RC";
            }

            InitializeComponent();

            tbApplicationName.Text = applicationName;
            tbCopyright.Text = $"Copyright © weldeDor since 2011";
            Owner = Application.Current.MainWindow;

            // Outside admin mode the whole admin grid is collapsed and its inner rows are left as
            // the markup set them.
            if (adminMode)
            {
                gridAdminInfo.Visibility = Visibility.Visible;

                // Each admin row is shown only when it has content; a null, empty or
                // whitespace-only server hides the server line.
                if (!string.IsNullOrWhiteSpace(licenseInfo.Server))
                {
                    tbServer.Visibility = Visibility.Visible;
                    tbServer.Text = licenseInfo.Server;

                }
                else
                {
                    tbServer.Visibility = Visibility.Collapsed;
                }

                // Site codes are listed one per line, so ["P01","P02"] shows as two lines; a null
                // or empty array collapses both the list and its caption.
                if (licenseInfo.SiteCodes != null && licenseInfo.SiteCodes.Length > 0)
                {
                    tbSiteCodes.Text = string.Join("\n", licenseInfo.SiteCodes);
                    tbSiteCodes.Visibility = Visibility.Visible;
                    tbSiteCodesCaption.Visibility = Visibility.Visible;
                }
                else
                {
                    tbSiteCodes.Visibility = Visibility.Collapsed;
                    tbSiteCodesCaption.Visibility = Visibility.Collapsed;
                }

                if (licenseInfo.Domains != null && licenseInfo.Domains.Length > 0)
                {
                    tbDomains.Visibility = Visibility.Visible;
                    tbDomainsCaption.Visibility = Visibility.Visible;
                    tbDomains.Text = string.Join("\n", licenseInfo.Domains);
                }
                else
                {
                    tbDomains.Visibility = Visibility.Collapsed;
                    tbDomainsCaption.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                gridAdminInfo.Visibility = Visibility.Collapsed;
            }

            // Each caption's Tag holds the text key to translate, so without a translater the
            // captions keep the text from the markup.
            if (m_languageTranslater != null)
            {
                // Translate controls
                tbWebServiceVersion.Text = m_languageTranslater.Translate(tbWebServiceVersion.Tag.ToString());
                tbAppVersion.Text = m_languageTranslater.Translate(tbAppVersion.Tag.ToString());
                tbAppVersionOnServer.Text = m_languageTranslater.Translate(tbAppVersionOnServer.Tag.ToString());
                tbLoggedInUser.Text = m_languageTranslater.Translate(tbLoggedInUser.Tag.ToString());
                tbLicense.Text = m_languageTranslater.Translate(tbLicense.Tag.ToString());
                tbExpirationDate.Text = m_languageTranslater.Translate(tbExpirationDate.Tag.ToString());
                tbDomainsCaption.Text = m_languageTranslater.Translate(tbDomainsCaption.Tag.ToString());
                tbSiteCodesCaption.Text = m_languageTranslater.Translate(tbSiteCodesCaption.Tag.ToString());
            }

            tblLicense.Text = m_license;
            // The date appears in the current culture's short format only when the license enables
            // expiration; otherwise a dash placeholder fills the field.
            if (m_hasExpirationDate)
            {
                tblExpirationDate.Text = m_expirationDate.ToShortDateString();
            }
            else
            {
                tblExpirationDate.Text = " --";
            }
            tblWebServiceVersion.Text = m_webserviceVersion;
            tblAppVersion.Text = GetVersion();
            tblAppVersionOnServer.Text = m_appVersionOnServer;
            tblLoggedInUser.Text = m_loggedInUser;

        }

        // OK Button pressed
        private void btnOK_OnClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns the current version.
        /// </summary>
        /// <returns></returns>
        private static string GetVersion()
        {
            // Any failure reading the entry assembly's version, including a null entry assembly,
            // is swallowed and leaves the result at "unknown".
            var ver = "unknown";
            try
            {
                var version = Assembly.GetEntryAssembly().GetName().Version;
                ver = version.ToString();

                if (version.Minor % 2 != 0)
                {
                    ver += " RC";
                }
            }
            catch (Exception)
            {
            }

            return ver;
        }

        private void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Opens the address stored in the link control's Tag, falling back to a fixed address
            // when the Tag is null.
            Process.Start(tbLink.Tag?.ToString() ?? "https://www.weldedor.de/");
        }
    }
}
