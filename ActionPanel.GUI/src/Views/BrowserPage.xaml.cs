/*
 * Hosts a WebBrowser declared in XAML and exposes it through the Browser property.
 */
using System.Windows.Controls;

namespace ActionPanel.GUI.Views
{
    /// <summary>
    /// Interaction logic for BrowserPage.xaml
    /// </summary>
    public partial class BrowserPage : UserControl
    {
        public WebBrowser Browser => this._Browser;

        public BrowserPage()
        {
            this.InitializeComponent();
        }
    }
}
