using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using ActionPanel.Model;
using ActionPanel.PluginBase;
using ActionPanel.PluginBase.SCCMWebService;
using SCCMWebService.Token;
using Xunit;

namespace ActionPanel.Tests
{
    [Collection(StandInCollection.Name)]
    public class WebServiceStandInTests
    {
        private readonly StandInFixture m_standIn;

        public WebServiceStandInTests(StandInFixture standIn)
        {
            m_standIn = standIn;
        }

        [Fact]
        public void Client_GetsSessionAndReadsApplicationVariables()
        {
            // The SOAP client is pointed at ServiceUrl, while WebAccess elsewhere uses the plain
            // Url.
            var webService = new ActionPanel.PluginBase.SCCMWebService.SCCMWebService { Url = m_standIn.ServiceUrl };
            string sessionId = webService.GetSessionID();
            Assert.True(Guid.TryParse(sessionId, out _));
            // Every call after GetSessionID needs this header, with a token built from the session
            // ID just returned.
            webService.SCCMSoapHeaderValue = new SCCMSoapHeader { Token = WebServiceToken.Create(sessionId, Guid.NewGuid().ToString()) };

            DataSet dataSet = webService.GetDataSet(DatabaseConnections.ActionPanel, "SELECT [Name], [Value] FROM [ApplicationVariables] WHERE [Component] = 'ActionPanel'");

            // Single fails if ControlPanelConfig is missing or appears more than once for the
            // component.
            DataRow config = dataSet.Tables[0].Rows.Cast<DataRow>().Single(row => (string)row["Name"] == "ControlPanelConfig");
            Assert.NotNull(XDocument.Parse((string)config["Value"]).Root.Element("FunctionGroups"));
        }

        [Fact]
        public void ImagesTheSeedNames_AreServedWhereWebAccessLooks()
        {
            var webAccess = new WebAccess(m_standIn.Url, new Logging());
            var webService = new ActionPanel.PluginBase.SCCMWebService.SCCMWebService { Url = m_standIn.ServiceUrl };
            webService.SCCMSoapHeaderValue = new SCCMSoapHeader { Token = WebServiceToken.Create(webService.GetSessionID(), Guid.NewGuid().ToString()) };
            // Rows[0][0] expects at least one matching row; with none, the test fails with an
            // index error, not an assertion.
            string config = (string)webService.GetDataSet(DatabaseConnections.ActionPanel, "SELECT [Value] FROM [ApplicationVariables] WHERE [Name] = 'ControlPanelConfig'").Tables[0].Rows[0][0];

            // As FunctionGroup.LoadIcon (the icons of groups and actions) and ImageDialogViewModel (the image list).
            var icons = XDocument.Parse(config).Descendants().Attributes("Icon").Select(icon => icon.Value).Where(icon => icon != "")
                .Concat(webService.GetImageList(webAccess.ApplicationUri.MakeRelativeUri(webAccess.ImagePath).ToString()).Select(keyword => keyword.Name));
            // Each name is resolved against ImagePath. The reply must start with the PNG
            // signature, and a reply shorter than four bytes also fails the comparison.
            foreach (string icon in icons)
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, webAccess.WebClient.DownloadData(new Uri(webAccess.ImagePath, icon)).Take(4));
        }
    }
}
