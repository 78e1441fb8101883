namespace ActionPanel.PluginBase.SCCMWebService
{
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddClientToCollection1CompletedEventHandler(object sender, AddClientToCollection1CompletedEventArgs e);
    
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddClientToCollection2CompletedEventHandler(object sender, AddClientToCollection2CompletedEventArgs e);
}
