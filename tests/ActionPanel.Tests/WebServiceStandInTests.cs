using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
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
            var webService = new ActionPanel.PluginBase.SCCMWebService.SCCMWebService { Url = m_standIn.ServiceUrl };
            string sessionId = webService.GetSessionID();
            Assert.True(Guid.TryParse(sessionId, out _));
            webService.SCCMSoapHeaderValue = new SCCMSoapHeader { Token = WebServiceToken.Create(sessionId, Guid.NewGuid().ToString()) };

            DataSet dataSet = webService.GetDataSet(DatabaseConnections.ActionPanel, "SELECT [Name], [Value] FROM [ApplicationVariables] WHERE [Component] = 'ActionPanel'");

            DataRow config = dataSet.Tables[0].Rows.Cast<DataRow>().Single(row => (string)row["Name"] == "ControlPanelConfig");
            Assert.NotNull(XDocument.Parse((string)config["Value"]).Root.Element("FunctionGroups"));
        }
    }
}
